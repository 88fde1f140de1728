/// <summary>
/// Paints two double-buffered, rounded-corner controls from scratch using shapes from
/// InstallerForm.RoundedRect: a track-and-fill progress indicator and a gradient push button. Each
/// stores only a small piece of state (a clamped percentage or a hover flag) and calls Invalidate
/// when it changes, so OnPaint rebuilds the whole picture from that state.
/// </summary>
internal sealed class ObsidianProgress : System.Windows.Forms.Control {
    private int val; public ObsidianProgress(){DoubleBuffered=true;}
    /// <summary>
    /// Clamps to 0..100, so 150 becomes 100 and -5 becomes 0, then repaints.
    /// </summary>
    public int Value { get {return val;} set { val=System.Math.Max(0,System.Math.Min(100,value)); Invalidate(); } }
    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e){
        var g=e.Graphics; g.SmoothingMode=System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        // The dark track covers the whole control first, and the fill is layered over it.
        using(var track=InstallerForm.RoundedRect(new System.Drawing.Rectangle(0,0,Width-1,Height-1),7))
        using(var b=new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(24,19,44))) using(var pen=new System.Drawing.Pen(System.Drawing.Color.FromArgb(60,148,120,230),1)){
            g.FillPath(b,track); g.DrawPath(pen,track);
        }
        if(val>0){
            // Multiplying before dividing keeps integer precision: with Width 202 and Value 50 the
            // result is 200*50/100=100, while Value 1 gives 2 and is raised to the 14-pixel
            // minimum.
            int w=System.Math.Max(14,(Width-2)*val/100);
            // A 1-pixel inset keeps the fill inside the track's outline.
            var r=new System.Drawing.Rectangle(1,1,w,Height-2);
            using(var p=InstallerForm.RoundedRect(r,6))
            using(var b=new System.Drawing.Drawing2D.LinearGradientBrush(r,System.Drawing.Color.FromArgb(139,92,246),System.Drawing.Color.FromArgb(56,214,196),0f)) g.FillPath(b,p);
        }
    }
}
internal sealed class ObsidianButton : System.Windows.Forms.Control {
    private bool hover;
    public ObsidianButton(){
        DoubleBuffered=true; Font=new System.Drawing.Font("Segoe UI",11,System.Drawing.FontStyle.Bold);
        // These handlers set the hover flag that OnPaint reads.
        MouseEnter += delegate {hover=true;Invalidate();};
        MouseLeave += delegate {hover=false;Invalidate();};
    }
    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e){
        var g=e.Graphics; g.SmoothingMode=System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        var r=new System.Drawing.Rectangle(0,0,Width-1,Height-1);
        using(var p=InstallerForm.RoundedRect(r,12)){
            // A disabled button uses the dim colors whatever the hover state.
            var a=Enabled?(hover?System.Drawing.Color.FromArgb(164,124,255):System.Drawing.Color.FromArgb(139,92,246)):System.Drawing.Color.FromArgb(64,54,96);
            var b=Enabled?(hover?System.Drawing.Color.FromArgb(92,74,232):System.Drawing.Color.FromArgb(90,56,212)):System.Drawing.Color.FromArgb(48,42,74);
            using(var br=new System.Drawing.Drawing2D.LinearGradientBrush(r,a,b,15)) g.FillPath(br,p);
            using(var pen=new System.Drawing.Pen(System.Drawing.Color.FromArgb(150,218,200,255),1)) g.DrawPath(pen,p);
        }
        // Text is drawn last so it sits on top of the fill, centered in the button's rectangle.
        System.Windows.Forms.TextRenderer.DrawText(g,Text,Font,r,System.Drawing.Color.White,System.Windows.Forms.TextFormatFlags.HorizontalCenter|System.Windows.Forms.TextFormatFlags.VerticalCenter);
    }
}
