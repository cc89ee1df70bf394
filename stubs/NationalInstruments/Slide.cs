// Stand-in for Measurement Studio's NationalInstruments.UI.WindowsForms.Slide: a track bar whose
// Value is a number that keeps what it is given; dragging sets it to the bar's position.
namespace NationalInstruments.UI.WindowsForms
{
public class Slide : System.Windows.Forms.TrackBar
{
 private System.Double wert;

 public new System.Double Value
 {
  get { return wert; }
  set
  {
   base.Value = (int) System.Math.Round(System.Math.Min(System.Math.Max(value, Minimum), Maximum));
   wert = value;
  }
 }

 protected override void OnValueChanged(System.EventArgs e)
 {
  wert = base.Value;
  base.OnValueChanged(e);
 }
}
}
