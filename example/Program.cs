using System;
using System.Windows.Forms;

namespace Example
{
    /// <summary>
    /// The host's part: creates the screen's launch, starts it and runs the form it hands back.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Ice.Lib.App.Launch().Start());
        }
    }
}
