/*
 * Runs PiktogramyGui as the application's main window on an STA thread.
 */
using System.Windows.Forms;

namespace Piktogramy
{
    static class Program
    {
        [System.STAThread]
        static void Main()
        {
            Application.Run(new PiktogramyGui());
        }
    }
}
