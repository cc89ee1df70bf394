/*
 * Loads the supply model's settings once from appSettings into static fields, beside the selected
 * module character; all of them stay writable.
 */
namespace Abgleichprogramm_Einbaunetzgeräte_V2x
{
// Values shared by the windows: the chosen module and the supply model's settings from App.config.
static class GlobalRef
{
 public static System.String zeichen_modul = "1";
 /// <summary>
 /// Initializers run in the order written, on first use of the class; a missing or malformed key
 /// throws there and surfaces as TypeInitializationException.
 /// </summary>
 public static System.Double teiler_id = zahl("teiler_id");
 public static System.Double maxid = zahl("maxid");
 public static System.Double maxis = zahl("maxis");
 public static System.Boolean esng_r3_elng_r2 = schalter("esng_r3_elng_r2");
 public static System.Boolean sense_vorhanden = schalter("sense_vorhanden");
 public static System.Boolean filter_sense_vorhanden = schalter("filter_sense_vorhanden");
 public static System.Boolean english = schalter("english");

 private static System.Boolean schalter(System.String schluessel)
 {
  return System.Boolean.Parse(System.Configuration.ConfigurationManager.AppSettings[schluessel]);
 }

 private static System.Double zahl(System.String schluessel)
 {
  // With the invariant culture, "0.5" parses the same whatever the machine's decimal separator is.
  return System.Double.Parse(System.Configuration.ConfigurationManager.AppSettings[schluessel], System.Globalization.CultureInfo.InvariantCulture);
 }
}
}
