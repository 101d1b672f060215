/*
 * A base class for tests that work on frmMain without showing it. Each test instance gets its own
 * temporary folder, created in the constructor and deleted with all its contents in Dispose, which
 * xUnit calls after each test. NuovaForm builds a form and points its private parameter file path
 * into that folder. Campo, Imposta and Chiama reach frmMain members of any visibility by
 * reflection. The assembly attribute makes tests in different classes run one after another.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WinFormsAppXMLDocSpesa.Tests
{
    /// <summary>
    /// Crea frmMain senza mostrarla e ne raggiunge i membri privati per riflessione.
    /// </summary>
    public abstract class TestConForm : IDisposable
    {
        const BindingFlags Membri = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Format "N" gives 32 hex digits without hyphens, so each test instance gets a different
        /// folder name.
        /// </summary>
        protected readonly string Cartella = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        protected TestConForm()
        {
            Directory.CreateDirectory(Cartella);
        }

        /// <summary>
        /// Una form il cui file dei parametri sta nella cartella temporanea del test.
        /// </summary>
        protected frmMain NuovaForm(string sNomeFile = "parametri.prm")
        {
            frmMain form = new frmMain();
            Imposta(form, "_sNomeFileParametri", Path.Combine(Cartella, sNomeFile));
            return form;
        }

        protected static T Campo<T>(object form, string sNome)
        {
            return (T)typeof(frmMain).GetField(sNome, Membri).GetValue(form);
        }

        protected static void Imposta(object form, string sNome, object valore)
        {
            typeof(frmMain).GetField(sNome, Membri).SetValue(form, valore);
        }

        protected static object Chiama(object form, string sNome, params object[] argomenti)
        {
            // A void method returns null, and an exception thrown inside the method arrives
            // wrapped in TargetInvocationException.
            return typeof(frmMain).GetMethod(sNome, Membri).Invoke(form, argomenti);
        }

        public void Dispose()
        {
            Directory.Delete(Cartella, true);
        }
    }
}
