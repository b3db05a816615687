using System;
using System.Windows;
using VirtualCamera.Resources;

namespace VirtualCamera.Example
{
    /// <summary>
    /// Does the host program's part: the WPF Application makes pack://application: known,
    /// then the captions are read from Language/CaptureStrings.xaml.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            new Application();

            Console.WriteLine(CaptureStrings.ApplicationName);
            Console.WriteLine(CaptureStrings.Yes);
            Console.WriteLine(CaptureStrings.Cancel);
            Console.WriteLine(CaptureStrings.GetString("CaptureUI.NotInDictionary"));
            Console.WriteLine(CaptureStrings.Source);
        }
    }
}
