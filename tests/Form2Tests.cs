/*
 * Drives Form2 as a user would and checks the command text it queues in s_senden, where every
 * command ends in a carriage return. Each test gets a new Form2 from the constructor after the
 * GlobalRef settings are reset, so values one test changes do not leak into the next. Controls are
 * reached by field name through reflection, and events go through the controls' protected On...
 * methods so the handlers wired in InitializeComponent run. Parallel runs are switched off because
 * every test writes the same static GlobalRef fields.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Abgleichprogramm_Einbaunetzgeräte_V2x
{
public class Form2Tests
{
 private readonly Form2 form;

 public Form2Tests()
 {
  // These are set before the form is built because InitializeComponent reads maxis for
  // slide_is.Maximum; they also fix the worked numbers below, such as maxid 10 with teiler_id 100.
  GlobalRef.zeichen_modul = "1";
  GlobalRef.teiler_id = 100;
  GlobalRef.maxid = 10;
  GlobalRef.maxis = 5;
  GlobalRef.esng_r3_elng_r2 = true;
  GlobalRef.sense_vorhanden = false;
  GlobalRef.filter_sense_vorhanden = false;
  GlobalRef.english = false;
  // A machine whose short date is "M/d/yyyy": the save date must still go out as ddMMyyyy.
  System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
  form = new Form2();
 }

 private T Feld<T>(System.String name)
 {
  // A wrong name makes GetField return null, and the GetValue call then throws
  // NullReferenceException.
  return (T) typeof(Form2).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
 }

 private NationalInstruments.UI.WindowsForms.NumericEdit Zahl(System.String name)
 {
  return Feld<NationalInstruments.UI.WindowsForms.NumericEdit>("numericEdit_" + name);
 }

 // Raises an event as a user would, through the control's own protected On... method.
 private void Ereignis(System.String name, System.String methode, System.EventArgs e)
 {
  System.Object c = Feld<System.Object>(name);
  c.GetType().GetMethod(methode, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new System.Object[] { e });
 }

 private void Klick(System.String name)
 {
  Ereignis(name, "OnClick", System.EventArgs.Empty);
 }

 private System.String Abholen()
 {
  // Takes the queued text and empties the queue, so each assert sees only what the steps since the
  // last call produced.
  System.String s = form.s_senden;
  form.s_senden = "";
  return s;
 }

 [Xunit.Fact]
 public void Modulwahl_gilt_fuer_spaetere_Befehle()
 {
  System.String erwartet = "";
  for (System.Int32 m = 1; m <= 6; m++)
  {
   // The chosen module goes into each command name (id1 0, id2 0, ...); the final click on module
   // 3 queues nothing and is checked only by colour: Honeydew for the chosen button, the system
   // Control colour for the others.
   Klick("radioButton_modul" + m);
   Klick("button_id_1");
   erwartet += "id" + m + " 0\r";
  }
  Klick("radioButton_modul3");
  Xunit.Assert.Equal(erwartet, Abholen());
  Xunit.Assert.Equal(System.Drawing.Color.Honeydew, Feld<System.Windows.Forms.RadioButton>("radioButton_modul3").BackColor);
  Xunit.Assert.Equal(System.Drawing.SystemColors.Control, Feld<System.Windows.Forms.RadioButton>("radioButton_modul6").BackColor);
 }

 // Preset N is (N - 1) * 10 % of maxid, here 10 A with teiler_id 100.
 [Xunit.Theory]
 [Xunit.InlineData("id", 12)]
 [Xunit.InlineData("is", 11)]
 public void Vorgabe_knoepfe(System.String name, System.Int32 anzahl)
 {
  System.String erwartet = "";
  for (System.Int32 n = 1; n <= anzahl; n++)
  {
   Klick("button_" + name + "_" + n);
   // For n = 3 this expects "id1 200" or "is1 200".
   erwartet += name + "1 " + (n - 1) * 100 + "\r";
  }
  Xunit.Assert.Equal(erwartet, Abholen());
 }

 [Xunit.Fact]
 public void Is_Feld_und_Schieber()
 {
  NationalInstruments.UI.WindowsForms.Slide slide = Feld<NationalInstruments.UI.WindowsForms.Slide>("slide_is");
  // Field to slider: 2.5 queues is1 250, and the slide still reports 2.5 although its bar sits on
  // whole steps; slider to field: setting the slide queues nothing, and the mouse-up sends is1 400
  // and puts 4 in the field.
  Zahl("is").Value = 2.5;
  Xunit.Assert.Equal("is1 250\r", Abholen());
  Xunit.Assert.Equal(2.5, slide.Value);
  slide.Value = 4;
  Ereignis("slide_is", "OnMouseUp", new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 0, 0, 0));
  Xunit.Assert.Equal("is1 400\r", Abholen());
  Xunit.Assert.Equal(4, Zahl("is").Value);
 }

 [Xunit.Theory]
 [Xunit.InlineData("mui", 1.5, "mui1 1500\r")]
 [Xunit.InlineData("mii", 0.25, "mii1 250\r")]
 public void Mui_und_mii(System.String name, System.Double wert, System.String erwartet)
 {
  // These values go out in thousandths: 1.5 gives 1500 and 0.25 gives 250.
  Zahl(name).Value = wert;
  Xunit.Assert.Equal(erwartet, Abholen());
 }

 [Xunit.Theory]
 [Xunit.InlineData(false, "shutdon\rshutdoff\r")]
 [Xunit.InlineData(true, "shutd1 1\rshutd1 0\r")]
 public void Shutdown(System.Boolean esng, System.String erwartet)
 {
  // The flag is read at click time: false expects the bare words shutdon and shutdoff, true the
  // module-numbered shutd1 with 1 or 0.
  GlobalRef.esng_r3_elng_r2 = esng;
  Klick("radioButton_shutd_on");
  Klick("radioButton_shutd_off");
  Xunit.Assert.Equal(erwartet, Abholen());
 }

 [Xunit.Theory]
 [Xunit.InlineData("radioButton_sense_off", "radioButton_filter_sense_off", "sen1 0\r")]
 [Xunit.InlineData("radioButton_sense_on", "radioButton_filter_sense_off", "sen1 1\r")]
 [Xunit.InlineData("radioButton_sense_off", "radioButton_filter_sense_on", "sen1 2\r")]
 [Xunit.InlineData("radioButton_sense_on", "radioButton_filter_sense_on", "sen1 3\r")]
 public void Sense(System.String sense, System.String filter, System.String erwartet)
 {
  Klick(sense);
  // The first click's command is thrown away, so only the second is compared; the expected numbers
  // add 1 for sense and 2 for filter sense, so both on gives 3.
  Abholen();
  Klick(filter);
  Xunit.Assert.Equal(erwartet, Abholen());
 }

 [Xunit.Theory]
 [Xunit.InlineData("button_abgleich_u", false, false, true, "u1 0\rid1 10\ris1 500\rshutd1 0\r")]
 [Xunit.InlineData("button_abgleich_id", true, false, false, "id1 0\ru1 20000\ris1 500\rsen1 0\rshutdoff\r")]
 [Xunit.InlineData("button_abgleich_is", true, true, true, "is1 0\ru1 20000\rid1 1000\rsen1 2\rshutd1 0\r")]
 public void Abgleich_vorbereiten(System.String knopf, System.Boolean sense, System.Boolean filter, System.Boolean esng, System.String erwartet)
 {
  // Each button first zeroes its own quantity and then sets the others; a sense command is
  // expected only when sense_vorhanden is true, and the shutdown command takes the same two forms
  // as in Shutdown.
  GlobalRef.sense_vorhanden = sense;
  GlobalRef.filter_sense_vorhanden = filter;
  GlobalRef.esng_r3_elng_r2 = esng;
  Klick(knopf);
  Xunit.Assert.Equal(erwartet, Abholen());
 }

 [Xunit.Theory]
 [Xunit.InlineData("button_speichern", true, false, false, "uof1s\ruver1s\ruiof1s\ruiver1s\ridof1s\ridver1s\risof1s\risver1s\riiof1s\riiver1s\r")]
 [Xunit.InlineData("button_speichern_u", true, true, false, "uof1s\ruver1s\r")]
 [Xunit.InlineData("button_speichern_ui", true, false, true, "uiof1s\ruiver1s\r")]
 [Xunit.InlineData("button_speichern_id", true, false, false, "idof1s\ridver1s\r")]
 [Xunit.InlineData("button_speichern_is", true, false, false, "isof1s\risver1s\r")]
 [Xunit.InlineData("button_speichern_ii", true, false, false, "iiof1s\riiver1s\r")]
 [Xunit.InlineData("button_speichern", false, true, false, "")]
 public void Speichern(System.String knopf, System.Boolean ja, System.Boolean esng, System.Boolean english, System.String befehle)
 {
  GlobalRef.esng_r3_elng_r2 = esng;
  GlobalRef.english = english;
  System.String titel = null;
  // Answers the dialog as a user would, once it is open.
  System.Windows.Forms.Timer antwort = new System.Windows.Forms.Timer();
  antwort.Interval = 200;
  antwort.Tick += delegate
  {
   System.Windows.Forms.FormCollection offen = System.Windows.Forms.Application.OpenForms;
   System.Windows.Forms.Form dialog = offen[offen.Count - 1];
   if (dialog == form)
   {
    return;
   }
   antwort.Stop();
   titel = dialog.Text;
   // Setting DialogResult closes the modal dialog and lets Klick return.
   dialog.DialogResult = ja ? System.Windows.Forms.DialogResult.Yes : System.Windows.Forms.DialogResult.No;
  };
  antwort.Start();
  Klick(knopf);
  Xunit.Assert.Equal(english ? "Save adjustment values" : "Abgleichwerte speichern", titel);
  // The date goes out as ddMMyyyy whatever the thread culture is: day 5 of month 3 gives 0503
  // followed by the four-digit year.
  System.String datum = esng ? "abgd " + System.DateTime.Now.Date.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture) + "\rabgds\r" : "";
  // Yes expects the saves between eichwpoff and eichwpon, with the date only when esng_r3_elng_r2
  // is true; No expects nothing at all.
  Xunit.Assert.Equal(ja ? "eichwpoff\r" + befehle + datum + "eichwpon\r" : "", Abholen());
 }

 [Xunit.Theory]
 [Xunit.InlineData("uof", "uof1 7\ru1 1500\r")]
 [Xunit.InlineData("uver", "uver1 7\ru1 1500\r")]
 [Xunit.InlineData("uiof", "uiof1 7\r")]
 [Xunit.InlineData("uiver", "uiver1 7\r")]
 [Xunit.InlineData("idof", "idof1 7\rid1 250\r")]
 public void Offset_und_Verstaerkung(System.String name, System.String erwartet)
 {
  Zahl("u").Value = 1.5;
  Zahl("id").Value = 2.5;
  // Clears the commands from setting u and id, so the comparison holds only what the changed field
  // sends.
  Abholen();
  Zahl(name).Value = 7;
  // U offset and gain resend U afterwards (1.5 gives u1 1500), the Id offset resends Id (2.5 gives
  // id1 250), and the Ui fields send only themselves.
  Xunit.Assert.Equal(erwartet, Abholen());
 }

 // Each step button moves its field by its step; a step past the Range is dropped and queues nothing.
 [Xunit.Theory]
 [Xunit.InlineData("uof", new[] { 1, 10, 100 })]
 [Xunit.InlineData("uver", new[] { 1, 10, 100, 1000 })]
 [Xunit.InlineData("uiof", new[] { 1, 10, 100 })]
 [Xunit.InlineData("uiver", new[] { 1, 10, 100, 1000 })]
 [Xunit.InlineData("idof", new[] { 1, 10, 100 })]
 public void Stufen(System.String name, System.Int32[] stufen)
 {
  NationalInstruments.UI.WindowsForms.NumericEdit feld = Zahl(name);
  foreach (System.Int32 s in stufen)
  {
   Klick("button_" + name + "_plus" + s);
   Xunit.Assert.Equal(s, feld.Value);
   Klick("button_" + name + "_minus" + s);
   Xunit.Assert.Equal(0, feld.Value);
   if (s > 1)
   {
    // Puts the field s/2 inside a limit, with integer division: for uof and s = 100 this gives 500
    // - 50 = 450, and one more step would go past 500; s = 1 is skipped because 1 / 2 is 0 and
    // would put the field on the limit itself.
    feld.Value = feld.Range.Maximum - s / 2;
    Abholen();
    Klick("button_" + name + "_plus" + s);
    Xunit.Assert.Equal("", Abholen());
    feld.Value = feld.Range.Minimum + s / 2;
    Abholen();
    Klick("button_" + name + "_minus" + s);
    Xunit.Assert.Equal("", Abholen());
    // Back to 0, because the next step's plus and minus checks expect s and then 0.
    feld.Value = 0;
   }
  }
 }
}
}
