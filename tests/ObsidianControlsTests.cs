/// <summary>
/// Draws the real controls with DrawToBitmap and reads their pixels.
/// </summary>
public class ObsidianControlsTests {
    private static System.Drawing.Color Pixel(System.Windows.Forms.Control c,int x,int y){
        using(var bmp=new System.Drawing.Bitmap(c.Width,c.Height)){ c.DrawToBitmap(bmp,new System.Drawing.Rectangle(0,0,c.Width,c.Height)); return bmp.GetPixel(x,y); }
    }
    private static void Raise(System.Windows.Forms.Control c,string name){
        typeof(System.Windows.Forms.Control).GetMethod(name,System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance).Invoke(c,new object[]{System.EventArgs.Empty});
    }
    [Xunit.Fact] public void ProgressClampsAndFillsItsShareOfTheTrack(){
        using(var p=new ObsidianProgress{Width=202,Height=20}){
            int track=System.Drawing.Color.FromArgb(24,19,44).ToArgb();
            p.Value=150; Xunit.Assert.Equal(100,p.Value);
            p.Value=-5; Xunit.Assert.Equal(0,p.Value);
            Xunit.Assert.Equal(track,Pixel(p,8,10).ToArgb());
            p.Value=50; Xunit.Assert.NotEqual(track,Pixel(p,95,10).ToArgb()); Xunit.Assert.Equal(track,Pixel(p,106,10).ToArgb());
            p.Value=1; Xunit.Assert.NotEqual(track,Pixel(p,10,10).ToArgb()); Xunit.Assert.Equal(track,Pixel(p,20,10).ToArgb());
        }
    }
    [Xunit.Fact] public void ButtonLightensUnderTheMouseAndStaysDimWhenDisabled(){
        using(var b=new ObsidianButton{Text="Install",Width=120,Height=40}){
            var plain=Pixel(b,10,20);
            Raise(b,"OnMouseEnter"); Xunit.Assert.NotEqual(plain,Pixel(b,10,20));
            Raise(b,"OnMouseLeave"); Xunit.Assert.Equal(plain,Pixel(b,10,20));
            b.Enabled=false; var dim=Pixel(b,10,20); Xunit.Assert.NotEqual(plain,dim);
            Raise(b,"OnMouseEnter"); Xunit.Assert.Equal(dim,Pixel(b,10,20));
        }
    }
}
