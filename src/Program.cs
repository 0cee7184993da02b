using System;
using System.Linq;
using System.Windows.Forms;

namespace SocietyModule
{
    public static class Program
    {
        /// <summary>
        /// The start: runs the screen whose class name is args[0]. With no name or an unknown one
        /// it prints the names of the screens and ends with 1.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Type[] screens = typeof(Program).Assembly.GetTypes()
                .Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.Name).ToArray();
            Type screen = args.Length > 0 ? screens.FirstOrDefault(t => t.Name == args[0]) : null;
            if (screen == null)
            {
                Console.WriteLine("Screens: " + string.Join(" ", screens.Select(t => t.Name)));
                return 1;
            }
            LoadGlobalValue();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run((Form)Activator.CreateInstance(screen));
            return 0;
        }

        /// <summary>
        /// The identity of this purchase centre, from the local database's IniDistSociety row.
        /// </summary>
        public static void LoadGlobalValue()
        {
            Data.IniDistSociety ini = new Data.IniDistSociety();
            GlobalValue.getDISTID = ini.District_ID;
            GlobalValue.getPCID = ini.pur_centercode;
            GlobalValue.getSocietyID = ini.SocietyCode;
            GlobalValue.getTokenKey = ini.pur_centercode;
        }
    }
}
