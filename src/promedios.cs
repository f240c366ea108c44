/*
 * Builds an Excel sheet with the grade average of each enrolled student for one mención, grado and
 * sección, reading matricula, estudiantes, pensum, regnotas and colegio from the SQLite file
 * bsigesco.db. On load the form fills its combo boxes and restores the last choices kept in the
 * opciones row with codigo PROM. Grabar_Click gathers the students' cedulas, optionally reorders
 * them by surname, averages each student's notes over the pensum subjects, writes the sheet with
 * SpreadsheetLight, stores the current choices back into that row and opens the file in Excel. One
 * connection and one reused SQLiteCommand carry all queries of a click, with the open reader
 * closed before the command runs again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using SpreadsheetLight;
using System.Diagnostics;

namespace sigesco
{
    public partial class promedios : Form
    {
        public promedios()
        {
            InitializeComponent();
        }

        private void promedios_Load(object sender, EventArgs e)
        {
            // Fixed sección letters, not read from the database, so a new sección has to be added
            // here.
            seccion.Items.Add("A"); seccion.Items.Add("B");
            seccion.Items.Add("C"); seccion.Items.Add("D");
            seccion.Items.Add("E"); seccion.Items.Add("F");
            seccion.Items.Add("G"); seccion.Items.Add("H");
            seccion.Items.Add("I"); seccion.Items.Add("J");
            seccion.Items.Add("K"); seccion.Items.Add("U");
            seccion.Items.Add("*");

            // Ano.Menciones is split on '/' and the loop starts at 1, so the first piece is never
            // offered; for example "x/a/b" offers a and b.
            string vmen = Ano.Menciones;
            string[] vmenciones = vmen.Split('/');
            for (int n = 1; n < vmenciones.Length; n++)
            {
                mencion.Items.Add(vmenciones[n]);
            }

            orden.Items.Add("Cédula");
            orden.Items.Add("Apellido");

            // If Open fails the form keeps the fixed sección, mención and orden lists, but grado
            // stays empty and no saved choice is restored.
            SQLiteConnection conn = new SQLiteConnection("Data Source=bsigesco.db; ");
            try { conn.Open(); }
            catch (Exception)
            {
                MessageBox.Show("No es posible la conexión a la base de datos...");
                return;
            }
            SQLiteCommand comm = conn.CreateCommand();
            comm.CommandText = "SELECT * FROM grados order by codigo asc";
            SQLiteDataReader dr = comm.ExecuteReader();
            String txt = "";
            while (dr.Read())
            {
                txt = dr["codigo"].ToString().Trim();
                // Only codes found at position 1 or later in " JKLM" are kept, that is J, K, L, M
                // or runs of them such as KL; an empty code gives 0 and is skipped. The code stays
                // as the prefix of the text, as in "J-description", because Grabar_Click takes its
                // first character as the grado.
                if (" JKLM".IndexOf(txt) > 0)
                {
                    txt = txt + "-" + dr["descripcion"].ToString().Trim();
                    grado.Items.Add(txt);
                }
            }
            dr.Close();

            comm = conn.CreateCommand();
            comm.CommandText = "SELECT * FROM opciones where codigo=@cod";
            comm.Parameters.Add("@cod", DbType.String);
            comm.Parameters["@cod"].Value = "PROM";
            dr = comm.ExecuteReader();
            if (dr.Read())
            {
                // Restores the selections saved by the last run of Grabar_Click; with no PROM row
                // the boxes stay empty.
                grado.Text = dr["op_1"].ToString().Trim();
                mencion.Text = dr["op_2"].ToString().Trim();
                seccion.Text = dr["op_3"].ToString().Trim();
                orden.Text = dr["op_4"].ToString().Trim();
            }
            dr.Close();
            conn.Close();
        }

        private void Grabar_Click(object sender, EventArgs e)
        {
            // All four boxes must hold a choice; the non-short-circuit | evaluates every test,
            // which changes nothing since the tests have no side effects.
            if (orden.Text == "" | seccion.Text == "" | mencion.Text == "" | grado.Text == "")
            {
                MessageBox.Show("No debe dejar campos en blanco...");
                return;
            }

            SQLiteConnection conn = new SQLiteConnection("Data Source=bsigesco.db; ");
            try { conn.Open(); }
            catch (Exception)
            {
                MessageBox.Show("No es posible la conexión a la base de datos...");
                return;
            }
            SQLiteCommand comm = conn.CreateCommand();
           
            // Matricula is filtered by the full mención text and the first character of the grado
            // text, while the pensum query below uses the first character of both.
            comm.CommandText = "SELECT cedmat FROM matricula where anoescolar=@aes and seccion=@sec and grado=@grad and mencion=@men ORDER BY cedmat ASC";
            comm.Parameters.Add("@aes", DbType.String);
            comm.Parameters.Add("@sec", DbType.String);
            comm.Parameters.Add("@grad", DbType.String);
            comm.Parameters.Add("@men", DbType.String);
            comm.Parameters["@aes"].Value = Ano.Escolar;
            comm.Parameters["@sec"].Value = seccion.Text;
            comm.Parameters["@men"].Value = mencion.Text;
            comm.Parameters["@grad"].Value = grado.Text.Substring(0, 1);
            SQLiteDataReader dr = comm.ExecuteReader();
            string lista = "";
            // Cedulas are joined with '/' and the trailing slash is trimmed, so 101 and 205 become
            // "101/205" and split into two entries.
            while (dr.Read())
            {
                lista = lista + dr["cedmat"].ToString() + "/";
            }
            // With no enrolled student nothing is written and the saved choices are left as they
            // were.
            if (lista == "")
            {
                MessageBox.Show("No hay registros en matrícula con esta condición...");
                conn.Close();
                return;
            }
            dr.Close();
            lista = lista.Substring(0, lista.Length - 1);

            string[] vlista = lista.Split('/');
            string wced, wape;
           
            string xnomcol = "";
            // Ordering by Apellido replaces each entry with a sort key: the upper-cased surname
            // padded with eight spaces and cut to five characters, then "@" and the cedula, so
            // "Li" with 205 gives "LI   @205". Equal first five letters fall back to the cedula
            // text; a cedula with no estudiantes row gets a single-space key. With Cédula the
            // query's ascending order is kept.
            if (orden.Text.Substring(0, 1) == "A")
            {
                for (int n = 0; n < vlista.Length; n++)
                {
                    wced = vlista[n];
                    comm.CommandText = "SELECT * FROM estudiantes where cedula=@xced";
                    comm.Parameters.AddWithValue("@xced", 0L);
                    // long.Parse throws on a cedula that is not a whole number, and nothing here
                    // catches it.
                    comm.Parameters["@xced"].Value = long.Parse(wced);
                    dr = comm.ExecuteReader();
                    if (dr.Read())
                    {
                        wape = dr["apellido"].ToString().Trim().ToUpper() + "        ";
                        vlista[n] = wape.Substring(0, 5) + "@" + wced;
                    }
                    else
                    {
                        vlista[n] = " @" + wced;
                    }
                    dr.Close();
                }
                Array.Sort(vlista);
            }
            // lista is reused to gather the subject codes.
            lista = "";
            
            dr.Close();
            // Each codigo01 of the pensum for this grado and mención is one subject that can enter
            // a student's average.
            comm.CommandText = "SELECT * FROM pensum where grado=@grad  and mencion=@men";
            comm.Parameters.Add("@men", DbType.String);
            comm.Parameters.Add("@grad", DbType.String);
            comm.Parameters["@men"].Value = mencion.Text.Substring(0, 1);
            comm.Parameters["@grad"].Value = grado.Text.Substring(0, 1);
            dr = comm.ExecuteReader();
            while (dr.Read())
            {
                lista = lista + dr["codigo01"].ToString().Trim() + "/";
            }
            dr.Close();
            // Without pensum rows there is no subject to average, and nothing is written or stored.
            if (lista == "")
            {
                MessageBox.Show("No hay registros en pensum con esta condición...");
                conn.Close();
                return;
            }
            lista = lista.Substring(0, lista.Length - 1);
            string[] mater = lista.Split('/');
            // The school name goes into cell A1; with no colegio row A1 is blank.
            comm.CommandText = "SELECT nombre FROM colegio";
            dr = comm.ExecuteReader();
            if (dr.Read())
            {
                xnomcol = dr["nombre"].ToString();
            }
            dr.Close();

            // Rows 1 to 5 hold the heading and row 6 the column titles; entry n of vlista goes to
            // row n + 7, so the first student lands on row 7 in vlista's order.
            SLDocument oSLDocument = new SLDocument();
            oSLDocument.SetCellValue(1, 1, xnomcol);
            oSLDocument.SetCellValue(3, 1, "Mención: " + mencion.Text);
            oSLDocument.SetCellValue(4, 1, "Grado: " + grado.Text);
            oSLDocument.SetCellValue(5, 1, "Sección: " + seccion.Text);

            oSLDocument.SetCellValue(6, 1, "CEDULA");
            oSLDocument.SetCellValue(6, 2, "APELLIDO");
            oSLDocument.SetCellValue(6, 3, "NOMBRE");
            oSLDocument.SetCellValue(6, 4, "PROMEDIO");

            string wcal = "", wnom = "", wnot, wap = "";
            int ni;
            double sni, prom;

            for (int n = 0; n < vlista.Length; n++)
            {
                wced = vlista[n];
                if (orden.Text.Substring(0, 1) == "A")
                {
                    // In Apellido order the cedula is taken back from after the "@" of the sort
                    // key.
                    string[] vd = vlista[n].Split('@');
                    wced = vd[1];
                }

                // sni sums the accepted numeric grades and ni counts every grade that enters the
                // average.
                sni = 0;
                ni = 0;
                for (int m = 0; m < mater.Length; m++)
                {
                    
                    wnot = "";
                    dr.Close();
                    comm.CommandText = "SELECT nota FROM regnotas where cedula=@ced  and codmat=@cod";
                    comm.Parameters.Add("@cod", DbType.String);
                    comm.Parameters.AddWithValue("@ced", 0L);
                    comm.Parameters["@ced"].Value = long.Parse(wced);
                    comm.Parameters["@cod"].Value = mater[m];
                    dr = comm.ExecuteReader();
                    if (dr.Read())
                    {
                        wnot = dr["nota"].ToString().Trim();
                        int iot = 0;
                        if (wnot != "")
                        {
                            iot = 0;
                            try
                            {
                                // A note that doesn't parse as Int16 leaves iot at 0, so it is not
                                // summed.
                                iot = Int16.Parse(wnot);
                            }
                            catch { }
                            // Only grades from 1 to 20 are summed; 0 and out-of-range numbers are
                            // skipped.
                            if (iot > 0 && iot <= 20)
                            {
                                sni = sni + iot;
                                ni++;
                            }
                            if (wnot == "I" | wnot == "IN")
                            {
                                ni++;
                            }
                        }
                    }
                    dr.Close();
                }
                wcal = "";
                wap = "";
                wnom = "";
                try
                {
                    // sni is a double, so ni = 0 yields NaN instead of throwing; the result is
                    // formatted with three decimals.
                    prom = (sni / ni);
                    wcal = prom.ToString("N3");
                }
                catch { }
                dr.Close();
                comm.CommandText = "SELECT * FROM estudiantes where cedula=@xced";
                comm.Parameters.AddWithValue("@xced", 0L);
                comm.Parameters["@xced"].Value = long.Parse(wced);
                dr = comm.ExecuteReader();
                // A cedula without an estudiantes row still gets a line, with blank surname and
                // name.
                if (dr.Read())
                {
                    wnom= dr["nombre"].ToString().Trim();
                    wap = dr["apellido"].ToString().Trim();
                }
                
                // A student with no counted grade gets an empty average cell.
                if (wcal == "NaN") { wcal = ""; }
                oSLDocument.SetCellValue(n + 7, 1, wced);
                oSLDocument.SetCellValue(n + 7, 2, wap);
                oSLDocument.SetCellValue(n + 7, 3, wnom);
                oSLDocument.SetCellValue(n + 7, 4, wcal);
            }

            String noabierto = "";
            try
            {
                // The workbook goes to promedios.xlsx in the folder Ano.Unidad, replacing any
                // earlier one; the save fails while Excel holds the file open.
                oSLDocument.SaveAs(Ano.Unidad + "\\promedios.xlsx");
            }
            catch
            {
                MessageBox.Show("Error...  no se puede grabar \n el archivo esta abierto en excel (cierre el archivo)");
                // The flag only stops Excel from being launched; the choices are still stored
                // below.
                noabierto = "X";
            }
            dr.Close();
           
            // Stores the four choices in the PROM row of opciones, updating it when it exists and
            // inserting it otherwise, so promedios_Load can restore them next time.
            comm.CommandText = "SELECT * FROM opciones where codigo=@cod";
            comm.Parameters.Add("@cod", DbType.String); comm.Parameters["@cod"].Value = "PROM";
            dr = comm.ExecuteReader();
            if (dr.Read())
            {
                dr.Close();
                comm.CommandText = "UPDATE  opciones SET op_1=@o1,op_2=@o2,op_3=@o3,op_4=@o4 where codigo=@cod";
                comm.Parameters.Add("@cod", DbType.String);
                comm.Parameters.Add("@o1", DbType.String);
                comm.Parameters.Add("@o2", DbType.String);
                comm.Parameters.Add("@o3", DbType.String);
                comm.Parameters.Add("@o4", DbType.String);
                comm.Parameters.Add("@o5", DbType.String);

                comm.Parameters["@cod"].Value = "PROM";
                comm.Parameters["@o1"].Value = grado.Text;
                comm.Parameters["@o2"].Value = mencion.Text;
                comm.Parameters["@o3"].Value = seccion.Text;
                comm.Parameters["@o4"].Value = orden.Text;

                comm.ExecuteNonQuery();
            }
            else
            {
                dr.Close();
                comm.CommandText = "INSERT INTO  opciones (codigo,op_1,op_2,op_3,op_4) VALUES (@cod,@o1,@o2,@o3,@o4)";
                comm.Parameters.Add("@cod", DbType.String);
                comm.Parameters.Add("@o1", DbType.String);
                comm.Parameters.Add("@o2", DbType.String);
                comm.Parameters.Add("@o3", DbType.String);
                comm.Parameters.Add("@o4", DbType.String);
                comm.Parameters.Add("@o5", DbType.String);

                comm.Parameters["@cod"].Value = "PROM";
                comm.Parameters["@o1"].Value = grado.Text;
                comm.Parameters["@o2"].Value = mencion.Text;
                comm.Parameters["@o3"].Value = seccion.Text;
                comm.Parameters["@o4"].Value = orden.Text;
              
                comm.ExecuteNonQuery();
            }
            dr.Close();
            conn.Close();

            if (noabierto == "")
            {
                String Excel = "Excel.exe";
                try
                {
                    // Excel is started with the saved path as its argument; a launch failure is
                    // caught and only reported.
                    Process proc = new Process();
                    proc.EnableRaisingEvents = false;
                    proc.StartInfo.FileName = Excel;
                    proc.StartInfo.Arguments = Ano.Unidad + "\\promedios.xlsx";
                    proc.Start();
                }
                catch
                {
                    MessageBox.Show("No se puede crear el pdf debido a que el archivo esta abierto. Debe cerrarlo o cambiarle el nombre...");
                }
            }
            else
            {
                MessageBox.Show("No fue posible crear el documento Excel...");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Closes the form without writing or storing anything.
            this.Close();
        }
    }
}
