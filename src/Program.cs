/*
 * Runs Form2 as the main window on a single-threaded apartment thread.
 */
namespace Abgleichprogramm_Einbaunetzgeräte_V2x
{
static class Program
{
 [System.STAThread]
 static void Main()
 {
  System.Windows.Forms.Application.Run(new Form2());
 }
}
}
