using System;
using System.IO;
using System.Text;
using IWshRuntimeLibrary;


namespace ConsoleApp1
{
    class Program
    {
        private static string ProgramFilesx86()
        {
            if (8 == IntPtr.Size
                || (!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"))))
            {
                return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
            }

            return Environment.GetEnvironmentVariable("ProgramFiles");
        }



        private static void CreateShortcut()
        {
            Random rnd = new Random();

            int number = rnd.Next(1, 30);


            object shDesktop = (object)"Desktop";
            WshShell shell = new WshShell();
            string shortcutAddress = (string)shell.SpecialFolders.Item(ref shDesktop) + @"\Aezakmi Browser " + getProfileNumber() + ".lnk";
            IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(shortcutAddress);
            shortcut.Description = "Calvotra Browser ";// The description of the shortcut
            shortcut.Hotkey = "Ctrl+Shift+C"; // The hotkey 
            shortcut.IconLocation = Environment.GetEnvironmentVariable("ProgramFiles") + @"\aezakmi-browser\calvotra-data\browser-profiles\icons\" + number + ".ico"; // The icon location
            shortcut.TargetPath = @"%PROGRAMFILES%\aezakmi-browser\chrome.exe"; // The location the shortcut actually points to
            shortcut.Arguments = @"--disable-infobars --load-extension=""%PROGRAMFILES%""\aezakmi-browser\calvotra-data\core\ --restore-last-session --user-data-dir=%APPDATA%\aezakmi-data\browser-profiles\" + getProfileNumber() + @"\ account.calvotra.example";
            shortcut.Save(); // Save the shortcut

        }

        private static string getProfileNumber()
        {
            if (File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\aezakmi-data\browser-profiles\profile-numbers.txt"))
            {
                string number = System.IO.File.ReadAllText(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\aezakmi-data\browser-profiles\profile-numbers.txt", Encoding.UTF8);
                return number;
            }
            else
            {
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\aezakmi-data\");
                System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\aezakmi-data\browser-profiles\");

                StreamWriter sw = new StreamWriter(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\aezakmi-data\browser-profiles\profile-numbers.txt");
                sw.Write("2");
                sw.Close();
                string number = System.IO.File.ReadAllText(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\aezakmi-data\browser-profiles\profile-numbers.txt", Encoding.UTF8);
                return number;

            }
        }

        private static void incrNumber()
        {
            string currentFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\aezakmi-data\browser-profiles\profile-numbers.txt";

            int number = Convert.ToInt32(getProfileNumber()) + 1;

            File.WriteAllText(currentFolderPath, number.ToString());
        }


        private static void runApp()
        {
        }
        
        static void Main(string[] args)
        {
                CreateShortcut();
                incrNumber();
                
                    
                


        }
    }
}
