// Stand-in for Measurement Studio's NationalInstruments.UI.WindowsForms.NumericEdit: a text box
// holding a number, kept inside its Range, that takes a typed number on Enter.
namespace NationalInstruments.UI.WindowsForms
{
public class NumericEdit : System.Windows.Forms.TextBox
{
 private System.Double wert;
 private NationalInstruments.UI.Range bereich = new NationalInstruments.UI.Range(System.Double.NegativeInfinity, System.Double.PositiveInfinity);

 public NumericEdit()
 {
  Text = "0";
 }

 public event System.EventHandler ValueChanged;

 public NationalInstruments.UI.Range Range
 {
  get { return bereich; }
  set { bereich = value; Value = wert; }
 }

 public System.Double Value
 {
  get { return wert; }
  set
  {
   System.Double neu = System.Math.Min(System.Math.Max(value, bereich.Minimum), bereich.Maximum);
   Text = System.Convert.ToString(neu);
   if (neu == wert)
   {
    return;
   }
   wert = neu;
   if (ValueChanged != null)
   {
    ValueChanged(this, System.EventArgs.Empty);
   }
  }
 }

 protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
 {
  base.OnKeyPress(e);
  System.Double eingabe;
  if (e.KeyChar == '\r')
  {
   Value = System.Double.TryParse(Text, out eingabe) ? eingabe : wert;
   e.Handled = true;
  }
 }
}
}
