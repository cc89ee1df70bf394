// Stand-in for Measurement Studio's NationalInstruments.UI.WindowsForms.Slide: a track bar whose
// Value is a number that keeps what it is given, until the bar is dragged elsewhere.
namespace NationalInstruments.UI.WindowsForms
{
public class Slide : System.Windows.Forms.TrackBar
{
 private System.Double wert;

 public new System.Double Value
 {
  get { return base.Value == Stelle(wert) ? wert : base.Value; }
  set
  {
   wert = value;
   base.Value = Stelle(value);
  }
 }

 private int Stelle(System.Double v)
 {
  return (int) System.Math.Round(System.Math.Min(System.Math.Max(v, Minimum), Maximum));
 }
}
}
