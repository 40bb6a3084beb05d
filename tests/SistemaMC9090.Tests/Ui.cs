using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using Xunit;

// WinForms and the one database don't take tests in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SistemaMC9090.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: calls their (often private) handlers, reads their
    /// controls, and answers the message boxes and dialogs they open.
    /// </summary>
    public static class Ui
    {
        const BindingFlags Todos = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Calls a method of the object by name, private ones included.</summary>
        public static object Llamar(object objetivo, string metodo, params object[] argumentos)
        {
            MethodInfo m = objetivo.GetType().GetMethods(Todos)
                .First(x => x.Name == metodo && x.GetParameters().Length == argumentos.Length);
            try { return m.Invoke(objetivo, argumentos); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// Types the text in the box and presses Enter through the handler of objetivo that the box
        /// is wired to: a KeyDown handler gets the Enter key, a KeyPress handler the '\r' character.
        /// </summary>
        public static void Enter(object objetivo, TextBox caja, string texto, string manejador)
        {
            caja.Text = texto;
            if (manejador.EndsWith("KeyDown"))
                Llamar(objetivo, manejador, caja, new KeyEventArgs(Keys.Enter));
            else
                Llamar(objetivo, manejador, caja, new KeyPressEventArgs('\r'));
        }

        /// <summary>Reads a field of the object by name, private ones included (controls are fields).</summary>
        public static T Campo<T>(object objetivo, string campo)
        {
            for (Type t = objetivo.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(campo, Todos | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(objetivo);
            }
            throw new MissingFieldException(objetivo.GetType().Name, campo);
        }

        /// <summary>The project's root folder (the one that holds stubs/), above the test build's folder.</summary>
        public static string Raiz
        {
            get
            {
                string raiz = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(raiz, "stubs")))
                    raiz = Path.GetDirectoryName(raiz.TrimEnd(Path.DirectorySeparatorChar));
                return raiz;
            }
        }

        /// <summary>Runs SQL on the test database; valores[i] is written @p{i} in the text.</summary>
        public static DataTable Sql(string sql, params object[] valores)
        {
            return new WebServices().getSelectReturnDataTable(sql, valores.Select((v, i) => "p" + i).ToArray(), valores);
        }

        /// <summary>Runs the action while the server refuses each row change that breaks the check on the table.</summary>
        public static T ConRechazo<T>(string tabla, string check, Func<T> accion)
        {
            Sql("alter table " + tabla + " add constraint prueba_rechazo check (" + check + ") not valid");
            try { return accion(); }
            finally { Sql("alter table " + tabla + " drop constraint prueba_rechazo"); }
        }

        /// <summary>The text of a message box, or the title of any other form.</summary>
        public static string Texto(Form f)
        {
            FieldInfo t = f.GetType().GetField("msgbox_text", Todos);
            return t != null ? (string)t.GetValue(f) : f.Text;
        }

        /// <summary>
        /// Runs the action. Each modal form that opens meanwhile, a message box or a dialog, is
        /// handed to responder, which may fill it and returns the DialogResult that closes it.
        /// Returns the texts of the forms answered, in order.
        /// </summary>
        public static List<string> Respondiendo(Action accion, Func<Form, DialogResult> responder)
        {
            var textos = new List<string>();
            var atendidos = new HashSet<Form>();
            using (var reloj = new Timer { Interval = 50 })
            {
                reloj.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(x => x.Modal && !atendidos.Contains(x));
                    if (f == null || !f.Visible) return;
                    atendidos.Add(f);
                    textos.Add(Texto(f));
                    f.DialogResult = responder(f);
                };
                reloj.Start();
                accion();
            }
            return textos;
        }

        /// <summary>The same, answering every form with OK (a Yes/No box with Yes).</summary>
        public static List<string> Aceptando(Action accion)
        {
            return Respondiendo(accion, Aceptar);
        }

        /// <summary>The answer that accepts a form: Yes for a Yes/No box, OK for any other.</summary>
        public static DialogResult Aceptar(Form f)
        {
            FieldInfo botones = f.GetType().GetField("msgbox_buttons", Todos);
            bool siNo = botones != null && botones.GetValue(f).ToString().StartsWith("YesNo");
            return siNo ? DialogResult.Yes : DialogResult.OK;
        }
    }
}
