/*
 * Replacement for the Windows speech-synthesis library (Windows-only, not here): hands the text
 * on to espeak-ng with its Polish voice, which speaks it into a WAV file.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Text;

namespace CSharpCode_Converted
{
    public static partial class Module1
    {
        /// <returns>True when the synthesiser can be used</returns>
        public static bool LoadSynteza()
        {
            try
            {
                return RunEspeak("--version", null) == 0;
            }
            catch (Win32Exception)
            {
                return false;
            }
        }

        /// <returns>True when the text was spoken into the file</returns>
        public static bool SyntezaToFile(string text, string wavFile)
        {
            return RunEspeak("-v pl --stdin -w \"" + wavFile + "\"", text) == 0;
        }

        /// <summary>espeak-ng runs once a text: nothing stays open.</summary>
        public static void CloseSynteza()
        {
        }

        private static int RunEspeak(string arguments, string text)
        {
            ProcessStartInfo start = new ProcessStartInfo("espeak-ng", arguments);
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            using (Process espeak = Process.Start(start))
            {
                if (text != null)
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text);
                    espeak.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
                }
                espeak.StandardInput.Close();
                espeak.StandardOutput.ReadToEnd();
                espeak.WaitForExit();
                return espeak.ExitCode;
            }
        }
    }
}
