using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace sigesco.Tests
{
    /// <summary>
    /// Each test runs in a new working folder with bsigesco.db made from src/bsigesco.sql and the
    /// output folder C, and opens the screens from the main window as a user does.
    /// </summary>
    public abstract class Pantalla : IDisposable
    {
        private readonly string inicio = Environment.CurrentDirectory;

        protected Pantalla()
        {
            string esquema = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(esquema, "src", "bsigesco.sql")))
            {
                esquema = Path.GetDirectoryName(esquema.TrimEnd('/'));
            }
            string carpeta = Path.Combine(Path.GetTempPath(), "sigesco-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(carpeta, "C"));
            Environment.CurrentDirectory = carpeta;
            Sql(File.ReadAllText(Path.Combine(esquema, "src", "bsigesco.sql")));
            Sql("INSERT INTO grados VALUES ('A','1er Grado'),('H','1er Año'),('J','3er Año'),('K','4to Año')");
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
            Environment.CurrentDirectory = inicio;
        }

        /// <summary>Runs SQL with @p0, @p1... bound to the values.</summary>
        protected static void Sql(string sql, params object[] valores)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=bsigesco.db; "))
            {
                conn.Open();
                SQLiteCommand comm = conn.CreateCommand();
                comm.CommandText = sql;
                for (int i = 0; i < valores.Length; i++)
                {
                    comm.Parameters.AddWithValue("@p" + i, valores[i]);
                }
                comm.ExecuteNonQuery();
            }
        }

        /// <summary>Each row of the query as its columns joined by "|".</summary>
        protected static List<string> Filas(string sql)
        {
            List<string> filas = new List<string>();
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=bsigesco.db; "))
            {
                conn.Open();
                SQLiteCommand comm = conn.CreateCommand();
                comm.CommandText = sql;
                using (SQLiteDataReader dr = comm.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        filas.Add(string.Join("|", Enumerable.Range(0, dr.FieldCount).Select(i => dr[i].ToString())));
                    }
                }
            }
            return filas;
        }

        /// <summary>Opens the screen T from the button of the main window that Program runs.</summary>
        protected static T Abrir<T>() where T : Form
        {
            Form1 principal = new Form1();
            principal.Show();
            Pulsar(principal, "b" + typeof(T).Name);
            return Application.OpenForms.OfType<T>().Last();
        }

        protected static ComboBox Combo(Form f, string nombre)
        {
            return (ComboBox)f.Controls.Find(nombre, true)[0];
        }

        protected static List<string> Items(Form f, string nombre)
        {
            return Combo(f, nombre).Items.Cast<object>().Select(o => o.ToString()).ToList();
        }

        /// <summary>Chooses the four choices of exportar or promedios and clicks Grabar.</summary>
        protected static List<string> Grabar(Form f, string mencion, string grado, string seccion, string orden)
        {
            Combo(f, "mencion").Text = mencion;
            Combo(f, "grado").Text = grado;
            Combo(f, "seccion").Text = seccion;
            Combo(f, "orden").Text = orden;
            return Pulsar(f, "Grabar");
        }

        /// <summary>Clicks the button and returns the texts of the message boxes it showed, closing each.</summary>
        protected static List<string> Pulsar(Form f, string boton)
        {
            List<string> mensajes = new List<string>();
            Timer reloj = new Timer { Interval = 50 };
            reloj.Tick += delegate
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo texto = m.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (texto != null)
                    {
                        mensajes.Add((string)texto.GetValue(m));
                        m.Close();
                    }
                }
            };
            reloj.Start();
            ((Button)f.Controls.Find(boton, true)[0]).PerformClick();
            reloj.Stop();
            return mensajes;
        }

        /// <summary>The text cells of the first sheet of C/archivo, by reference ("A7").</summary>
        protected static Dictionary<string, string> Celdas(string archivo)
        {
            using (SpreadsheetDocument libro = SpreadsheetDocument.Open(Path.Combine("C", archivo), false))
            {
                return libro.WorkbookPart.WorksheetParts.First().Worksheet.Descendants<Cell>()
                    .ToDictionary(c => c.CellReference.Value, c => c.InnerText);
            }
        }
    }
}
