/*
 * Turns operator actions on a form into text commands for a power supply unit over a serial port,
 * to calibrate and store its settings. Form2_Load opens serialPort1, using the port name from the
 * "port" app setting, and only then starts timer1. Handlers never write to the port; they append
 * commands ended by "\r" to s_senden, and timer1_Tick sends whatever has built up and empties it.
 * Nearly every command carries GlobalRef.zeichen_modul, the module number set by the module radio
 * buttons. The step buttons change the offset and gain edits only through their Value, so the
 * edits' ValueChanged handlers are what queue those commands.
 */
namespace Abgleichprogramm_Einbaunetzgeräte_V2x
{
public partial class Form2 : System.Windows.Forms.Form
{
 // Command queue: each command ended by "\r", written to the serial port by timer1_Tick.
 internal System.String s_senden = "";
 // Preset currents in device units: (N - 1) * 10 % of maxid.
 private System.Double wert_id_button1 = 0 * GlobalRef.maxid / 100d * GlobalRef.teiler_id;
 private System.Double wert_id_button2 = 10 * GlobalRef.maxid / 100d * GlobalRef.teiler_id;
 private System.Double wert_id_button3 = 20 * GlobalRef.maxid / 100d * GlobalRef.teiler_id;
 private System.Double wert_id_button4 = 30 * GlobalRef.maxid / 100d * GlobalRef.teiler_id;
 private System.Double wert_id_button5 = 40 * GlobalRef.maxid / 100d * GlobalRef.teiler_id;
 private System.Double wert_id_button6 = 50 * GlobalRef.maxid / 100d * GlobalRef.teiler_id;
 private System.Double wert_id_button7 = 60 * GlobalRef.maxid / 100d * GlobalRef.teiler_id;
 private System.Double wert_id_button8 = 70 * GlobalRef.maxid / 100d * GlobalRef.teiler_id;
 private System.Double wert_id_button9 = 80 * GlobalRef.maxid / 100d * GlobalRef.teiler_id;
 private System.Double wert_id_button10 = 90 * GlobalRef.maxid / 100d * GlobalRef.teiler_id;
 private System.Double wert_id_button11 = 100 * GlobalRef.maxid / 100d * GlobalRef.teiler_id;
 /// <summary>
 /// The twelfth preset is 110 % of maxid: with maxid 5 and teiler_id 1000 it is 5500. Only the id
 /// row has a button that uses it.
 /// </summary>
 private System.Double wert_id_button12 = 110 * GlobalRef.maxid / 100d * GlobalRef.teiler_id;
 /// <summary>
 /// Each *_abfragen flag turns true when its edit's value changes or Enter is pressed in it, and
 /// false on any other key; is_abfragen is also cleared when the slide is pressed. speichern_fertig
 /// is reset to false each time a save is queued.
 /// </summary>
 private System.Boolean is_abfragen, mui_abfragen, mii_abfragen, uof_abfragen, uver_abfragen, uiof_abfragen, uiver_abfragen, idof_abfragen, speichern_fertig;

 public Form2()
 {
  InitializeComponent();
 }

 private void Form2_Load(System.Object sender, System.EventArgs e)
 {
  // A missing "port" key gives null from AppSettings, which the SerialPort.PortName setter rejects
  // with an exception, so the form fails to load.
  serialPort1.PortName = System.Configuration.ConfigurationManager.AppSettings["port"];
  // Opening comes before the timer starts, so no tick can try to write to a closed port. If Open
  // throws, for example because the port is in use, the timer is never started.
  serialPort1.Open();
  timer1.Start();
 }

 private void timer1_Tick(System.Object sender, System.EventArgs e)
 {
  // All commands queued since the last tick go out in one Write. For example, a U calibration
  // click followed by a module change before the next tick sends the whole block, still addressed
  // to the old module.
  if (s_senden != "")
  {
   serialPort1.Write(s_senden);
   // The queue is emptied only after Write returns. If Write throws, the text stays queued and is
   // sent again on a later tick.
   s_senden = "";
  }
 }

 private void button_id_1_Click(System.Object sender, System.EventArgs e)
 {
  // Convert.ToString(double) formats with the current culture. Whole numbers such as 500 give "id1
  // 500\r" for module 1, but a fractional preset would carry that culture's decimal separator.
  s_senden = s_senden + "id" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button1) + "\r";
 }

 private void button_id_2_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "id" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button2) + "\r";
 }

 private void button_id_3_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "id" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button3) + "\r";
 }

 private void button_id_4_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "id" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button4) + "\r";
 }

 private void button_id_5_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "id" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button5) + "\r";
 }

 private void button_id_6_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "id" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button6) + "\r";
 }

 private void button_id_7_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "id" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button7) + "\r";
 }

 private void button_id_8_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "id" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button8) + "\r";
 }

 private void button_id_9_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "id" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button9) + "\r";
 }

 private void button_id_10_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "id" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button10) + "\r";
 }

 private void button_id_11_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "id" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button11) + "\r";
 }

 private void button_id_12_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "id" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button12) + "\r";
 }

 private void slide_is_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
 {
  // The edit is updated only when the mouse is released, so dragging the slide queues a single
  // "is" command, not one for each position it passes.
  numericEdit_is.Value = slide_is.Value;
 }

 private void numericEdit_is_ValueChanged(System.Object sender, System.EventArgs e)
 {
  // Setting the slide here does not loop back into the edit, because the slide's value is copied
  // to the edit only in its MouseUp handler.
  slide_is.Value = numericEdit_is.Value;
  // The current limit uses the same teiler_id scale as the id commands. For example, 2.5 with
  // teiler_id 1000 queues "is1 2500\r".
  s_senden = s_senden + "is" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(numericEdit_is.Value * GlobalRef.teiler_id) + "\r";
  is_abfragen = true;
 }

 /// <summary>
 /// Pressing the slide clears the flag; the ValueChanged that follows the release sets it again.
 /// </summary>
 private void slide_is_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
 {
  is_abfragen = false;
 }

 /// <summary>
 /// Enter sets the flag and any other key clears it. The same pattern is repeated for the mui, mii,
 /// uof, uver, uiof, uiver and idof edits.
 /// </summary>
 private void numericEdit_is_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
 {
  if (e.KeyChar == '\r')
  {
   is_abfragen = true;
  }
  else
  {
   is_abfragen = false;
  }
 }

 private void button_is_1_Click(System.Object sender, System.EventArgs e)
 {
  // The current-limit presets reuse the wert_id_button values, which are scaled from maxid, not
  // maxis. There are eleven of them, up to 100 %.
  s_senden = s_senden + "is" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button1) + "\r";
 }

 private void button_is_2_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "is" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button2) + "\r";
 }

 private void button_is_3_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "is" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button3) + "\r";
 }

 private void button_is_4_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "is" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button4) + "\r";
 }

 private void button_is_5_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "is" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button5) + "\r";
 }

 private void button_is_6_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "is" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button6) + "\r";
 }

 private void button_is_7_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "is" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button7) + "\r";
 }

 private void button_is_8_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "is" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button8) + "\r";
 }

 private void button_is_9_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "is" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button9) + "\r";
 }

 private void button_is_10_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "is" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button10) + "\r";
 }

 private void button_is_11_Click(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "is" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(wert_id_button11) + "\r";
 }

 private void numericEdit_mui_ValueChanged(System.Object sender, System.EventArgs e)
 {
  // Unlike id and is, this value is scaled by a fixed 1000 and not by teiler_id. For example, 1.5
  // becomes "mui1 1500\r"; the mii edit below does the same.
  s_senden = s_senden + "mui" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(numericEdit_mui.Value * 1000) + "\r";
  mui_abfragen = true;
 }

 private void numericEdit_mui_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
 {
  if (e.KeyChar == '\r')
  {
   mui_abfragen = true;
  }
  else
  {
   mui_abfragen = false;
  }
 }

 private void numericEdit_mii_ValueChanged(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "mii" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(numericEdit_mii.Value * 1000) + "\r";
  mii_abfragen = true;
 }

 private void numericEdit_mii_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
 {
  if (e.KeyChar == '\r')
  {
   mii_abfragen = true;
  }
  else
  {
   mii_abfragen = false;
  }
 }

 private void radioButton_shutd_on_Click(System.Object sender, System.EventArgs e)
 {
  // The two device types use different syntax. When esng_r3_elng_r2 is false, the command is the
  // bare "shutdon" with no module number. When it is true, it is "shutd<module> 1".
  if (!GlobalRef.esng_r3_elng_r2)
  {
   s_senden = s_senden + "shutdon\r";
  }
  else
  {
   s_senden = s_senden + "shutd" + GlobalRef.zeichen_modul + " 1\r";
  }

 }

 private void radioButton_shutd_off_Click(System.Object sender, System.EventArgs e)
 {
  if (!GlobalRef.esng_r3_elng_r2)
  {
   s_senden = s_senden + "shutdoff\r";
  }
  else
  {
   s_senden = s_senden + "shutd" + GlobalRef.zeichen_modul + " 0\r";
  }

 }

 private void radioButton_sense_Click(System.Object sender, System.EventArgs e)
 {
  // The sense mode is sent as a bit mask: bit 0 for sense on, bit 1 for filter sense on. Both
  // checked gives 3, filter only gives 2, neither gives 0.
  int sen_wert = 0;
  if (radioButton_sense_on.Checked)
  {
   sen_wert |= 1;
  }

  if (radioButton_filter_sense_on.Checked)
  {
   sen_wert |= 2;
  }

  // The full mask is rebuilt from both radio groups on every click, so the device always gets the
  // combined state, not just the option that changed.
  s_senden = s_senden + "sen" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(sen_wert) + "\r";
 }

 /// <summary>
 /// Every module button is tested, not only the one clicked. A checked module is highlighted and an
 /// unchecked one is reset to the normal colour. If several were checked, the last one tested would
 /// set zeichen_modul; if none is checked, zeichen_modul keeps its old value.
 /// </summary>
 private void radioButton_modul_Click(System.Object sender, System.EventArgs e)
 {
  if (radioButton_modul1.Checked)
  {
   // Changing the module affects only commands queued from now on. Text already waiting in
   // s_senden keeps the module it was built with.
   GlobalRef.zeichen_modul = "1";
   radioButton_modul1.BackColor = System.Drawing.Color.Honeydew;
  }
  else
  {
   radioButton_modul1.BackColor = System.Drawing.SystemColors.Control;
  }

  if (radioButton_modul2.Checked)
  {
   GlobalRef.zeichen_modul = "2";
   radioButton_modul2.BackColor = System.Drawing.Color.Honeydew;
  }
  else
  {
   radioButton_modul2.BackColor = System.Drawing.SystemColors.Control;
  }

  if (radioButton_modul3.Checked)
  {
   GlobalRef.zeichen_modul = "3";
   radioButton_modul3.BackColor = System.Drawing.Color.Honeydew;
  }
  else
  {
   radioButton_modul3.BackColor = System.Drawing.SystemColors.Control;
  }

  if (radioButton_modul4.Checked)
  {
   GlobalRef.zeichen_modul = "4";
   radioButton_modul4.BackColor = System.Drawing.Color.Honeydew;
  }
  else
  {
   radioButton_modul4.BackColor = System.Drawing.SystemColors.Control;
  }

  if (radioButton_modul5.Checked)
  {
   GlobalRef.zeichen_modul = "5";
   radioButton_modul5.BackColor = System.Drawing.Color.Honeydew;
  }
  else
  {
   radioButton_modul5.BackColor = System.Drawing.SystemColors.Control;
  }

  if (radioButton_modul6.Checked)
  {
   GlobalRef.zeichen_modul = "6";
   radioButton_modul6.BackColor = System.Drawing.Color.Honeydew;
  }
  else
  {
   radioButton_modul6.BackColor = System.Drawing.SystemColors.Control;
  }

 }

 private void button_abgleich_u_id_is()
 {
  // The two sense tests cannot both hold, so at most one "sen" is queued: 0 without a filter and 2
  // with one. When no sense is present, none is sent.
  if (GlobalRef.sense_vorhanden && !GlobalRef.filter_sense_vorhanden)
  {
   s_senden = s_senden + "sen" + GlobalRef.zeichen_modul + " 0\r";
  }

  if (GlobalRef.sense_vorhanden && GlobalRef.filter_sense_vorhanden)
  {
   s_senden = s_senden + "sen" + GlobalRef.zeichen_modul + " 2\r";
  }

  // The final step of every calibration setup turns shutdown off, using the same two syntaxes as
  // the shutdown radio buttons.
  if (GlobalRef.esng_r3_elng_r2)
  {
   s_senden = s_senden + "shutd" + GlobalRef.zeichen_modul + " 0\r";
  }
  else
  {
   s_senden = s_senden + "shutdoff\r";
  }

 }

 private void button_abgleich_u_Click(System.Object sender, System.EventArgs e)
 {
  // U calibration sets u to 0, id to 1 % of maxid and is to maxis, then runs the common sense and
  // shutdown step. Example with maxid 5, maxis 5 and teiler_id 1000: "u1 0\rid1 50\ris1 5000\r".
  s_senden = s_senden + "u" + GlobalRef.zeichen_modul + " 0\rid" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(GlobalRef.maxid / 100d * GlobalRef.teiler_id) + "\ris" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(GlobalRef.maxis * GlobalRef.teiler_id) + "\r";
  button_abgleich_u_id_is();
 }

 private void button_abgleich_id_Click(System.Object sender, System.EventArgs e)
 {
  // For id calibration, id is set to 0, u to the fixed 20000, and is to maxis scaled by teiler_id,
  // before the common sense and shutdown step.
  s_senden = s_senden + "id" + GlobalRef.zeichen_modul + " 0\ru" + GlobalRef.zeichen_modul + " 20000\ris" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(GlobalRef.maxis * GlobalRef.teiler_id) + "\r";
  button_abgleich_u_id_is();
 }

 private void button_abgleich_is_Click(System.Object sender, System.EventArgs e)
 {
  // For is calibration, is is set to 0 and u to 20000, while id goes to the full maxid, not 1 % of
  // it. With maxid 5 and teiler_id 1000 that is "id1 5000\r".
  s_senden = s_senden + "is" + GlobalRef.zeichen_modul + " 0\ru" + GlobalRef.zeichen_modul + " 20000\rid" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(GlobalRef.maxid * GlobalRef.teiler_id) + "\r";
  button_abgleich_u_id_is();
 }

 private void button_abgleich_speichern(System.String hilf_s)
 {
  System.Windows.Forms.DialogResult result;
  // The confirmation text is chosen by GlobalRef.english. Answering No queues nothing, so the
  // device receives no store command.
  if (!GlobalRef.english)
  {
   result = System.Windows.Forms.MessageBox.Show("Möchten Sie wirklich speichern?", "Abgleichwerte speichern", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
  }
  else
  {
   result = System.Windows.Forms.MessageBox.Show("Do you want save?", "Save adjustment values", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
  }

  if (result == System.Windows.Forms.DialogResult.Yes)
  {
   // The store commands in hilf_s are always framed by "eichwpoff" before them and "eichwpon"
   // after them. The optional date commands also sit inside this frame.
   s_senden = s_senden + "eichwpoff\r" + hilf_s;
   if (GlobalRef.esng_r3_elng_r2)
   {
    // The date is written as "dd.MM.yyyy" whatever the culture, and the dots are removed, so it
    // always goes out as eight digits. "abgds" follows "abgd" to store the date just sent.
    System.String hilf_abgleichdatum = System.DateTime.Now.Date.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
    s_senden = s_senden + "abgd " + hilf_abgleichdatum.Replace(".", "") + "\rabgds\r";
   }

   // The closing command is queued in the same call, so the whole frame reaches the port in a
   // single tick.
   s_senden = s_senden + "eichwpon\r";
   speichern_fertig = false;
  }

 }

 private void button_speichern_Click(System.Object sender, System.EventArgs e)
 {
  System.String hilf_s;
  // The full save stores offset ("of") and gain ("ver") for u, ui, id, is and ii, ten commands in
  // all. For module 1 it begins "uof1s\ruver1s\r".
  hilf_s = "uof" + GlobalRef.zeichen_modul + "s\r" + "uver" + GlobalRef.zeichen_modul + "s\r" + "uiof" + GlobalRef.zeichen_modul + "s\r" + "uiver" + GlobalRef.zeichen_modul + "s\r" + "idof" + GlobalRef.zeichen_modul + "s\r" + "idver" + GlobalRef.zeichen_modul + "s\r" + "isof" + GlobalRef.zeichen_modul + "s\r" + "isver" + GlobalRef.zeichen_modul + "s\r" + "iiof" + GlobalRef.zeichen_modul + "s\r" + "iiver" + GlobalRef.zeichen_modul + "s\r";
  button_abgleich_speichern(hilf_s);
 }

 private void button_speichern_u_Click(System.Object sender, System.EventArgs e)
 {
  System.String hilf_s;
  // Each single-quantity save queues only that quantity's offset and gain store commands, inside
  // the same confirmation and frame.
  hilf_s = "uof" + GlobalRef.zeichen_modul + "s\r" + "uver" + GlobalRef.zeichen_modul + "s\r";
  button_abgleich_speichern(hilf_s);
 }

 private void button_speichern_ui_Click(System.Object sender, System.EventArgs e)
 {
  System.String hilf_s;
  hilf_s = "uiof" + GlobalRef.zeichen_modul + "s\r" + "uiver" + GlobalRef.zeichen_modul + "s\r";
  button_abgleich_speichern(hilf_s);
 }

 private void button_speichern_id_Click(System.Object sender, System.EventArgs e)
 {
  System.String hilf_s;
  hilf_s = "idof" + GlobalRef.zeichen_modul + "s\r" + "idver" + GlobalRef.zeichen_modul + "s\r";
  button_abgleich_speichern(hilf_s);
 }

 private void button_speichern_is_Click(System.Object sender, System.EventArgs e)
 {
  System.String hilf_s;
  hilf_s = "isof" + GlobalRef.zeichen_modul + "s\r" + "isver" + GlobalRef.zeichen_modul + "s\r";
  button_abgleich_speichern(hilf_s);
 }

 private void button_speichern_ii_Click(System.Object sender, System.EventArgs e)
 {
  System.String hilf_s;
  hilf_s = "iiof" + GlobalRef.zeichen_modul + "s\r" + "iiver" + GlobalRef.zeichen_modul + "s\r";
  button_abgleich_speichern(hilf_s);
 }

 private void numericEdit_uof_ValueChanged(System.Object sender, System.EventArgs e)
 {
  // After the raw offset, the voltage set-point from numericEdit_u is sent again, scaled by 1000.
  // For example, offset 12 with u 5 gives "uof1 12\ru1 5000\r".
  s_senden = s_senden + "uof" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(numericEdit_uof.Value) + "\ru" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(numericEdit_u.Value * 1000) + "\r";
  uof_abfragen = true;
 }

 private void numericEdit_uof_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
 {
  if (e.KeyChar == '\r')
  {
   uof_abfragen = true;
  }
  else
  {
   uof_abfragen = false;
  }
 }

 private void button_uof_minus1_Click(System.Object sender, System.EventArgs e)
 {
  // Steps of one change Value directly, without the range test that the larger steps do here.
  numericEdit_uof.Value--;
 }

 private void button_uof_minus10_Click(System.Object sender, System.EventArgs e)
 {
  // A step that would cross Range.Minimum is dropped, not clamped. For example, value 5 with
  // minimum 0 stays at 5 after minus 10.
  System.Double tmp_double = numericEdit_uof.Value - 10;
  if (tmp_double >= numericEdit_uof.Range.Minimum)
  {
   numericEdit_uof.Value = tmp_double;
  }
 }

 private void button_uof_minus100_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uof.Value - 100;
  if (tmp_double >= numericEdit_uof.Range.Minimum)
  {
   numericEdit_uof.Value = tmp_double;
  }
 }

 private void button_uof_plus1_Click(System.Object sender, System.EventArgs e)
 {
  numericEdit_uof.Value++;
 }

 private void button_uof_plus10_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uof.Value + 10;
  if (tmp_double <= numericEdit_uof.Range.Maximum)
  {
   numericEdit_uof.Value = tmp_double;
  }
 }

 private void button_uof_plus100_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uof.Value + 100;
  if (tmp_double <= numericEdit_uof.Range.Maximum)
  {
   numericEdit_uof.Value = tmp_double;
  }
 }

 private void numericEdit_uver_ValueChanged(System.Object sender, System.EventArgs e)
 {
  // The gain is sent raw and followed by the same u set-point as the offset handler.
  s_senden = s_senden + "uver" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(numericEdit_uver.Value) + "\ru" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(numericEdit_u.Value * 1000) + "\r";
  uver_abfragen = true;
 }

 private void numericEdit_uver_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
 {
  if (e.KeyChar == '\r')
  {
   uver_abfragen = true;
  }
  else
  {
   uver_abfragen = false;
  }
 }

 private void button_uver_minus1_Click(System.Object sender, System.EventArgs e)
 {
  numericEdit_uver.Value--;
 }

 private void button_uver_minus10_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uver.Value - 10;
  if (tmp_double >= numericEdit_uver.Range.Minimum)
  {
   numericEdit_uver.Value = tmp_double;
  }
 }

 private void button_uver_minus100_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uver.Value - 100;
  if (tmp_double >= numericEdit_uver.Range.Minimum)
  {
   numericEdit_uver.Value = tmp_double;
  }
 }

 private void button_uver_minus1000_Click(System.Object sender, System.EventArgs e)
 {
  // The gain edits have an extra step size of 1000, checked against Range.Minimum and
  // Range.Maximum like the smaller steps.
  System.Double tmp_double = numericEdit_uver.Value - 1000;
  if (tmp_double >= numericEdit_uver.Range.Minimum)
  {
   numericEdit_uver.Value = tmp_double;
  }
 }

 private void button_uver_plus1_Click(System.Object sender, System.EventArgs e)
 {
  numericEdit_uver.Value++;
 }

 private void button_uver_plus10_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uver.Value + 10;
  if (tmp_double <= numericEdit_uver.Range.Maximum)
  {
   numericEdit_uver.Value = tmp_double;
  }
 }

 private void button_uver_plus100_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uver.Value + 100;
  if (tmp_double <= numericEdit_uver.Range.Maximum)
  {
   numericEdit_uver.Value = tmp_double;
  }
 }

 private void button_uver_plus1000_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uver.Value + 1000;
  if (tmp_double <= numericEdit_uver.Range.Maximum)
  {
   numericEdit_uver.Value = tmp_double;
  }
 }

 private void numericEdit_uiof_ValueChanged(System.Object sender, System.EventArgs e)
 {
  // Unlike the u and id handlers, the uiof and uiver handlers queue only the raw value, with no
  // set-point sent after it.
  s_senden = s_senden + "uiof" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(numericEdit_uiof.Value) + "\r";
  uiof_abfragen = true;
 }

 private void numericEdit_uiof_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
 {
  if (e.KeyChar == '\r')
  {
   uiof_abfragen = true;
  }
  else
  {
   uiof_abfragen = false;
  }
 }

 private void button_uiof_minus1_Click(System.Object sender, System.EventArgs e)
 {
  numericEdit_uiof.Value--;
 }

 private void button_uiof_minus10_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uiof.Value - 10;
  if (tmp_double >= numericEdit_uiof.Range.Minimum)
  {
   numericEdit_uiof.Value = tmp_double;
  }
 }

 private void button_uiof_minus100_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uiof.Value - 100;
  if (tmp_double >= numericEdit_uiof.Range.Minimum)
  {
   numericEdit_uiof.Value = tmp_double;
  }
 }

 private void button_uiof_plus1_Click(System.Object sender, System.EventArgs e)
 {
  numericEdit_uiof.Value++;
 }

 private void button_uiof_plus10_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uiof.Value + 10;
  if (tmp_double <= numericEdit_uiof.Range.Maximum)
  {
   numericEdit_uiof.Value = tmp_double;
  }
 }

 private void button_uiof_plus100_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uiof.Value + 100;
  if (tmp_double <= numericEdit_uiof.Range.Maximum)
  {
   numericEdit_uiof.Value = tmp_double;
  }
 }

 private void numericEdit_uiver_ValueChanged(System.Object sender, System.EventArgs e)
 {
  s_senden = s_senden + "uiver" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(numericEdit_uiver.Value) + "\r";
  uiver_abfragen = true;
 }

 private void numericEdit_uiver_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
 {
  if (e.KeyChar == '\r')
  {
   uiver_abfragen = true;
  }
  else
  {
   uiver_abfragen = false;
  }
 }

 private void button_uiver_minus1_Click(System.Object sender, System.EventArgs e)
 {
  numericEdit_uiver.Value--;
 }

 private void button_uiver_minus10_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uiver.Value - 10;
  if (tmp_double >= numericEdit_uiver.Range.Minimum)
  {
   numericEdit_uiver.Value = tmp_double;
  }
 }

 private void button_uiver_minus100_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uiver.Value - 100;
  if (tmp_double >= numericEdit_uiver.Range.Minimum)
  {
   numericEdit_uiver.Value = tmp_double;
  }
 }

 private void button_uiver_minus1000_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uiver.Value - 1000;
  if (tmp_double >= numericEdit_uiver.Range.Minimum)
  {
   numericEdit_uiver.Value = tmp_double;
  }
 }

 private void button_uiver_plus1_Click(System.Object sender, System.EventArgs e)
 {
  numericEdit_uiver.Value++;
 }

 private void button_uiver_plus10_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uiver.Value + 10;
  if (tmp_double <= numericEdit_uiver.Range.Maximum)
  {
   numericEdit_uiver.Value = tmp_double;
  }
 }

 private void button_uiver_plus100_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uiver.Value + 100;
  if (tmp_double <= numericEdit_uiver.Range.Maximum)
  {
   numericEdit_uiver.Value = tmp_double;
  }
 }

 private void button_uiver_plus1000_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_uiver.Value + 1000;
  if (tmp_double <= numericEdit_uiver.Range.Maximum)
  {
   numericEdit_uiver.Value = tmp_double;
  }
 }

 private void numericEdit_idof_ValueChanged(System.Object sender, System.EventArgs e)
 {
  // After the id offset, the id set-point from numericEdit_id is sent again, scaled by teiler_id.
  // For example, offset 3 with id 2 and teiler_id 1000 gives "idof1 3\rid1 2000\r".
  s_senden = s_senden + "idof" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(numericEdit_idof.Value) + "\rid" + GlobalRef.zeichen_modul + " " + System.Convert.ToString(numericEdit_id.Value * GlobalRef.teiler_id) + "\r";
  idof_abfragen = true;
 }

 private void numericEdit_idof_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
 {
  if (e.KeyChar == '\r')
  {
   idof_abfragen = true;
  }
  else
  {
   idof_abfragen = false;
  }
 }

 private void button_idof_minus1_Click(System.Object sender, System.EventArgs e)
 {
  numericEdit_idof.Value--;
 }

 private void button_idof_minus10_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_idof.Value - 10;
  if (tmp_double >= numericEdit_idof.Range.Minimum)
  {
   numericEdit_idof.Value = tmp_double;
  }
 }

 private void button_idof_minus100_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_idof.Value - 100;
  if (tmp_double >= numericEdit_idof.Range.Minimum)
  {
   numericEdit_idof.Value = tmp_double;
  }
 }

 private void button_idof_plus1_Click(System.Object sender, System.EventArgs e)
 {
  // Like the other plus-one buttons, this one does no Range.Maximum test of its own.
  numericEdit_idof.Value++;
 }

 private void button_idof_plus10_Click(System.Object sender, System.EventArgs e)
 {
  // A step that would go past Range.Maximum leaves the value unchanged. For example, 95 with
  // maximum 100 stays at 95 after plus 10.
  System.Double tmp_double = numericEdit_idof.Value + 10;
  if (tmp_double <= numericEdit_idof.Range.Maximum)
  {
   numericEdit_idof.Value = tmp_double;
  }
 }

 private void button_idof_plus100_Click(System.Object sender, System.EventArgs e)
 {
  System.Double tmp_double = numericEdit_idof.Value + 100;
  if (tmp_double <= numericEdit_idof.Range.Maximum)
  {
   numericEdit_idof.Value = tmp_double;
  }
 }
}
}
