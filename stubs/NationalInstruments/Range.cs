// Stand-in for Measurement Studio's NationalInstruments.UI.Range: the limits of a numeric control.
namespace NationalInstruments.UI
{
public class Range
{
 public Range(System.Double minimum, System.Double maximum)
 {
  Minimum = minimum;
  Maximum = maximum;
 }

 public System.Double Minimum { get; private set; }
 public System.Double Maximum { get; private set; }
}
}
