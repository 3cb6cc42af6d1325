using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using ServerSIP;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ServerSIP.Tests
{
    // Each test gets an empty store and the main window as the program makes it, with the server
    // started the way its Start button starts it.
    public abstract class ServerTest : IDisposable
    {
        internal MainForm Main;
        internal cZalvinorServerSIP SIP { get { return cZalvinorServerSIP.mZalvinorSIP; } }

        protected ServerTest(bool bStart = true)
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\ZalvinorServerSIPv6", false);
            Main = new MainForm();
            Main.Show();
            if (bStart) Click(Main.BtnStart);
        }

        public void Dispose()
        {
            Main.Close();
            Main.Dispose();
        }

        // Engine calls printed by the stand-in while the action runs.
        internal static string Calls(Action objAction)
        {
            TextWriter objOut = Console.Out;
            StringWriter objCalls = new StringWriter();
            Console.SetOut(objCalls);
            try { objAction(); }
            finally { Console.SetOut(objOut); }
            return objCalls.ToString();
        }

        // Raises an engine event as the network would make the engine raise it.
        internal void Raise(string sEvent, params object[] aArgs)
        {
            Raise(SIP, sEvent, aArgs);
        }

        internal static void Raise(cZalvinorServerCOM objWrapper, string sEvent, params object[] aArgs)
        {
            object objEngine = typeof(cZalvinorServerCOM).GetField("m_objZalvinorServerSIP", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objWrapper);
            Delegate objHandler = (Delegate)objEngine.GetType().GetField(sEvent, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objEngine);
            objHandler.DynamicInvoke(aArgs);
        }

        internal string StatusLog { get { return string.Join("\n", Main.ListBoxStatusLog.Items.Cast<object>()); } }

        // Clicks the button and answers each message box it shows; returns their texts.
        internal static string Click(Button objButton)
        {
            string sTexts = "";
            Timer objTimer = new Timer();
            objTimer.Interval = 50;
            objTimer.Tick += (s, e) =>
            {
                foreach (Form objForm in Application.OpenForms)
                {
                    if (objForm.GetType().Name == "MessageBoxForm")
                    {
                        sTexts += objForm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objForm) + "\n";
                        objForm.Close();
                        break;
                    }
                }
            };
            objTimer.Start();
            objButton.PerformClick();
            objTimer.Dispose();
            return sTexts;
        }

        internal static T Find<T>(Control objParent, string sName) where T : Control
        {
            return (T)objParent.Controls.Find(sName, true)[0];
        }
    }
}
