/// <summary>
/// Opens one dark window with an ObsidianProgress and an ObsidianButton: each click raises the
/// progress by 10, and once it reaches 100 the button disables itself.
/// </summary>
internal static class Program {
    [System.STAThread] private static void Main(){
        var form=new System.Windows.Forms.Form{Text="Obsidian controls",BackColor=System.Drawing.Color.FromArgb(16,12,30),ClientSize=new System.Drawing.Size(360,130)};
        var bar=new ObsidianProgress{Bounds=new System.Drawing.Rectangle(20,24,320,20)};
        var button=new ObsidianButton{Text="Install",Bounds=new System.Drawing.Rectangle(120,68,120,40)};
        button.Click+=delegate {bar.Value+=10; if(bar.Value>=100) button.Enabled=false;};
        form.Controls.Add(bar); form.Controls.Add(button);
        System.Windows.Forms.Application.Run(form);
    }
}
