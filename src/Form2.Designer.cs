namespace Abgleichprogramm_Einbaunetzgeräte_V2x
{
partial class Form2
{
 private System.Windows.Forms.GroupBox groupBox_modul, groupBox_shutd, groupBox_sense, groupBox_filter_sense;
 private System.Windows.Forms.RadioButton radioButton_modul1, radioButton_modul2, radioButton_modul3, radioButton_modul4, radioButton_modul5, radioButton_modul6;
 private System.Windows.Forms.RadioButton radioButton_shutd_on, radioButton_shutd_off, radioButton_sense_on, radioButton_sense_off, radioButton_filter_sense_on, radioButton_filter_sense_off;
 private System.Windows.Forms.Button button_id_1, button_id_2, button_id_3, button_id_4, button_id_5, button_id_6, button_id_7, button_id_8, button_id_9, button_id_10, button_id_11, button_id_12;
 private System.Windows.Forms.Button button_is_1, button_is_2, button_is_3, button_is_4, button_is_5, button_is_6, button_is_7, button_is_8, button_is_9, button_is_10, button_is_11;
 private System.Windows.Forms.Button button_abgleich_u, button_abgleich_id, button_abgleich_is;
 private System.Windows.Forms.Button button_speichern, button_speichern_u, button_speichern_ui, button_speichern_id, button_speichern_is, button_speichern_ii;
 private System.Windows.Forms.Button button_uof_minus1, button_uof_minus10, button_uof_minus100, button_uof_plus1, button_uof_plus10, button_uof_plus100;
 private System.Windows.Forms.Button button_uver_minus1, button_uver_minus10, button_uver_minus100, button_uver_minus1000, button_uver_plus1, button_uver_plus10, button_uver_plus100, button_uver_plus1000;
 private System.Windows.Forms.Button button_uiof_minus1, button_uiof_minus10, button_uiof_minus100, button_uiof_plus1, button_uiof_plus10, button_uiof_plus100;
 private System.Windows.Forms.Button button_uiver_minus1, button_uiver_minus10, button_uiver_minus100, button_uiver_minus1000, button_uiver_plus1, button_uiver_plus10, button_uiver_plus100, button_uiver_plus1000;
 private System.Windows.Forms.Button button_idof_minus1, button_idof_minus10, button_idof_minus100, button_idof_plus1, button_idof_plus10, button_idof_plus100;
 private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit_is, numericEdit_mui, numericEdit_mii, numericEdit_u, numericEdit_id;
 private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit_uof, numericEdit_uver, numericEdit_uiof, numericEdit_uiver, numericEdit_idof;
 private NationalInstruments.UI.WindowsForms.Slide slide_is;
 private System.IO.Ports.SerialPort serialPort1;
 private System.Windows.Forms.Timer timer1;

 // Sets a control's caption and place and adds it to its parent.
 private System.Windows.Forms.Control neu(System.Windows.Forms.Control c, System.Windows.Forms.Control eltern, System.String text, int x, int y, int breite, int hoehe)
 {
  c.Text = text;
  c.SetBounds(x, y, breite, hoehe);
  eltern.Controls.Add(c);
  return c;
 }

 private System.Windows.Forms.Button knopf(System.String text, int x, int y, int breite, System.EventHandler klick)
 {
  System.Windows.Forms.Button b = (System.Windows.Forms.Button) neu(new System.Windows.Forms.Button(), this, text, x, y, breite, 24);
  b.Click += klick;
  return b;
 }

 private System.Windows.Forms.RadioButton radio(System.Windows.Forms.GroupBox gruppe, System.String text, int y, System.EventHandler klick)
 {
  System.Windows.Forms.RadioButton r = (System.Windows.Forms.RadioButton) neu(new System.Windows.Forms.RadioButton(), gruppe, text, 10, y, 100, 24);
  r.Click += klick;
  return r;
 }

 // A numeric field with its label above it; fields without handlers get null.
 private NationalInstruments.UI.WindowsForms.NumericEdit zahl(System.String beschriftung, int x, int y, NationalInstruments.UI.Range bereich, System.EventHandler geaendert, System.Windows.Forms.KeyPressEventHandler taste)
 {
  neu(new System.Windows.Forms.Label(), this, beschriftung, x, y - 18, 120, 18);
  NationalInstruments.UI.WindowsForms.NumericEdit n = (NationalInstruments.UI.WindowsForms.NumericEdit) neu(new NationalInstruments.UI.WindowsForms.NumericEdit(), this, "0", x, y, 70, 24);
  if (bereich != null)
  {
   n.Range = bereich;
  }
  n.ValueChanged += geaendert;
  n.KeyPress += taste;
  return n;
 }

 private void InitializeComponent()
 {
  SuspendLayout();
  Text = "Abgleich";
  ClientSize = new System.Drawing.Size(1025, 470);
  serialPort1 = new System.IO.Ports.SerialPort();
  timer1 = new System.Windows.Forms.Timer();
  timer1.Tick += timer1_Tick;
  Load += Form2_Load;

  groupBox_modul = (System.Windows.Forms.GroupBox) neu(new System.Windows.Forms.GroupBox(), this, "Modul", 10, 10, 120, 195);
  radioButton_modul1 = radio(groupBox_modul, "Modul 1", 20, radioButton_modul_Click);
  radioButton_modul2 = radio(groupBox_modul, "Modul 2", 48, radioButton_modul_Click);
  radioButton_modul3 = radio(groupBox_modul, "Modul 3", 76, radioButton_modul_Click);
  radioButton_modul4 = radio(groupBox_modul, "Modul 4", 104, radioButton_modul_Click);
  radioButton_modul5 = radio(groupBox_modul, "Modul 5", 132, radioButton_modul_Click);
  radioButton_modul6 = radio(groupBox_modul, "Modul 6", 160, radioButton_modul_Click);
  radioButton_modul1.Checked = true;
  groupBox_shutd = (System.Windows.Forms.GroupBox) neu(new System.Windows.Forms.GroupBox(), this, "Shutdown", 10, 215, 120, 80);
  radioButton_shutd_on = radio(groupBox_shutd, "Ein", 20, radioButton_shutd_on_Click);
  radioButton_shutd_off = radio(groupBox_shutd, "Aus", 48, radioButton_shutd_off_Click);
  groupBox_sense = (System.Windows.Forms.GroupBox) neu(new System.Windows.Forms.GroupBox(), this, "Sense", 10, 300, 120, 80);
  radioButton_sense_on = radio(groupBox_sense, "Ein", 20, radioButton_sense_Click);
  radioButton_sense_off = radio(groupBox_sense, "Aus", 48, radioButton_sense_Click);
  groupBox_filter_sense = (System.Windows.Forms.GroupBox) neu(new System.Windows.Forms.GroupBox(), this, "Filter-Sense", 10, 385, 120, 80);
  radioButton_filter_sense_on = radio(groupBox_filter_sense, "Ein", 20, radioButton_sense_Click);
  radioButton_filter_sense_off = radio(groupBox_filter_sense, "Aus", 48, radioButton_sense_Click);

  neu(new System.Windows.Forms.Label(), this, "Id Vorgabe", 145, 10, 65, 18);
  button_id_1 = knopf("0 %", 145, 30, 60, button_id_1_Click);
  button_id_2 = knopf("10 %", 145, 58, 60, button_id_2_Click);
  button_id_3 = knopf("20 %", 145, 86, 60, button_id_3_Click);
  button_id_4 = knopf("30 %", 145, 114, 60, button_id_4_Click);
  button_id_5 = knopf("40 %", 145, 142, 60, button_id_5_Click);
  button_id_6 = knopf("50 %", 145, 170, 60, button_id_6_Click);
  button_id_7 = knopf("60 %", 145, 198, 60, button_id_7_Click);
  button_id_8 = knopf("70 %", 145, 226, 60, button_id_8_Click);
  button_id_9 = knopf("80 %", 145, 254, 60, button_id_9_Click);
  button_id_10 = knopf("90 %", 145, 282, 60, button_id_10_Click);
  button_id_11 = knopf("100 %", 145, 310, 60, button_id_11_Click);
  button_id_12 = knopf("110 %", 145, 338, 60, button_id_12_Click);
  neu(new System.Windows.Forms.Label(), this, "Is Vorgabe", 215, 10, 65, 18);
  button_is_1 = knopf("0 %", 215, 30, 60, button_is_1_Click);
  button_is_2 = knopf("10 %", 215, 58, 60, button_is_2_Click);
  button_is_3 = knopf("20 %", 215, 86, 60, button_is_3_Click);
  button_is_4 = knopf("30 %", 215, 114, 60, button_is_4_Click);
  button_is_5 = knopf("40 %", 215, 142, 60, button_is_5_Click);
  button_is_6 = knopf("50 %", 215, 170, 60, button_is_6_Click);
  button_is_7 = knopf("60 %", 215, 198, 60, button_is_7_Click);
  button_is_8 = knopf("70 %", 215, 226, 60, button_is_8_Click);
  button_is_9 = knopf("80 %", 215, 254, 60, button_is_9_Click);
  button_is_10 = knopf("90 %", 215, 282, 60, button_is_10_Click);
  button_is_11 = knopf("100 %", 215, 310, 60, button_is_11_Click);

  numericEdit_is = zahl("Strom Is [A]", 290, 30, null, numericEdit_is_ValueChanged, numericEdit_is_KeyPress);
  slide_is = (NationalInstruments.UI.WindowsForms.Slide) neu(new NationalInstruments.UI.WindowsForms.Slide(), this, "", 370, 20, 150, 45);
  slide_is.Maximum = (int) GlobalRef.maxis;
  slide_is.MouseDown += slide_is_MouseDown;
  slide_is.MouseUp += slide_is_MouseUp;
  numericEdit_mui = zahl("Mui", 290, 90, null, numericEdit_mui_ValueChanged, numericEdit_mui_KeyPress);
  numericEdit_mii = zahl("Mii", 290, 140, null, numericEdit_mii_ValueChanged, numericEdit_mii_KeyPress);
  numericEdit_u = zahl("Spannung U [V]", 290, 190, null, null, null);
  numericEdit_id = zahl("Strom Id [A]", 290, 240, null, null, null);
  button_abgleich_u = knopf("Abgleich U", 290, 290, 110, button_abgleich_u_Click);
  button_abgleich_id = knopf("Abgleich Id", 290, 320, 110, button_abgleich_id_Click);
  button_abgleich_is = knopf("Abgleich Is", 290, 350, 110, button_abgleich_is_Click);
  button_speichern = knopf("Alles speichern", 410, 290, 110, button_speichern_Click);
  button_speichern_u = knopf("U speichern", 410, 320, 110, button_speichern_u_Click);
  button_speichern_ui = knopf("Ui speichern", 410, 350, 110, button_speichern_ui_Click);
  button_speichern_id = knopf("Id speichern", 410, 380, 110, button_speichern_id_Click);
  button_speichern_is = knopf("Is speichern", 410, 410, 110, button_speichern_is_Click);
  button_speichern_ii = knopf("Ii speichern", 410, 440, 110, button_speichern_ii_Click);

  numericEdit_uof = zahl("Offset U", 740, 30, new NationalInstruments.UI.Range(-500, 500), numericEdit_uof_ValueChanged, numericEdit_uof_KeyPress);
  button_uof_minus100 = knopf("-100", 590, 30, 45, button_uof_minus100_Click);
  button_uof_minus10 = knopf("-10", 640, 30, 45, button_uof_minus10_Click);
  button_uof_minus1 = knopf("-1", 690, 30, 45, button_uof_minus1_Click);
  button_uof_plus1 = knopf("+1", 815, 30, 45, button_uof_plus1_Click);
  button_uof_plus10 = knopf("+10", 865, 30, 45, button_uof_plus10_Click);
  button_uof_plus100 = knopf("+100", 915, 30, 45, button_uof_plus100_Click);
  numericEdit_uver = zahl("Verstärkung U", 740, 90, new NationalInstruments.UI.Range(-10000, 10000), numericEdit_uver_ValueChanged, numericEdit_uver_KeyPress);
  button_uver_minus1000 = knopf("-1000", 540, 90, 45, button_uver_minus1000_Click);
  button_uver_minus100 = knopf("-100", 590, 90, 45, button_uver_minus100_Click);
  button_uver_minus10 = knopf("-10", 640, 90, 45, button_uver_minus10_Click);
  button_uver_minus1 = knopf("-1", 690, 90, 45, button_uver_minus1_Click);
  button_uver_plus1 = knopf("+1", 815, 90, 45, button_uver_plus1_Click);
  button_uver_plus10 = knopf("+10", 865, 90, 45, button_uver_plus10_Click);
  button_uver_plus100 = knopf("+100", 915, 90, 45, button_uver_plus100_Click);
  button_uver_plus1000 = knopf("+1000", 965, 90, 45, button_uver_plus1000_Click);
  numericEdit_uiof = zahl("Offset Ui", 740, 150, new NationalInstruments.UI.Range(-500, 500), numericEdit_uiof_ValueChanged, numericEdit_uiof_KeyPress);
  button_uiof_minus100 = knopf("-100", 590, 150, 45, button_uiof_minus100_Click);
  button_uiof_minus10 = knopf("-10", 640, 150, 45, button_uiof_minus10_Click);
  button_uiof_minus1 = knopf("-1", 690, 150, 45, button_uiof_minus1_Click);
  button_uiof_plus1 = knopf("+1", 815, 150, 45, button_uiof_plus1_Click);
  button_uiof_plus10 = knopf("+10", 865, 150, 45, button_uiof_plus10_Click);
  button_uiof_plus100 = knopf("+100", 915, 150, 45, button_uiof_plus100_Click);
  numericEdit_uiver = zahl("Verstärkung Ui", 740, 210, new NationalInstruments.UI.Range(-10000, 10000), numericEdit_uiver_ValueChanged, numericEdit_uiver_KeyPress);
  button_uiver_minus1000 = knopf("-1000", 540, 210, 45, button_uiver_minus1000_Click);
  button_uiver_minus100 = knopf("-100", 590, 210, 45, button_uiver_minus100_Click);
  button_uiver_minus10 = knopf("-10", 640, 210, 45, button_uiver_minus10_Click);
  button_uiver_minus1 = knopf("-1", 690, 210, 45, button_uiver_minus1_Click);
  button_uiver_plus1 = knopf("+1", 815, 210, 45, button_uiver_plus1_Click);
  button_uiver_plus10 = knopf("+10", 865, 210, 45, button_uiver_plus10_Click);
  button_uiver_plus100 = knopf("+100", 915, 210, 45, button_uiver_plus100_Click);
  button_uiver_plus1000 = knopf("+1000", 965, 210, 45, button_uiver_plus1000_Click);
  numericEdit_idof = zahl("Offset Id", 740, 270, new NationalInstruments.UI.Range(-500, 500), numericEdit_idof_ValueChanged, numericEdit_idof_KeyPress);
  button_idof_minus100 = knopf("-100", 590, 270, 45, button_idof_minus100_Click);
  button_idof_minus10 = knopf("-10", 640, 270, 45, button_idof_minus10_Click);
  button_idof_minus1 = knopf("-1", 690, 270, 45, button_idof_minus1_Click);
  button_idof_plus1 = knopf("+1", 815, 270, 45, button_idof_plus1_Click);
  button_idof_plus10 = knopf("+10", 865, 270, 45, button_idof_plus10_Click);
  button_idof_plus100 = knopf("+100", 915, 270, 45, button_idof_plus100_Click);
  ResumeLayout(false);
 }
}
}
