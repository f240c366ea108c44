/*
 * Exports the enrollment records of one grade, mention and section of the school year in
 * Ano.Escolar to an Excel workbook, one student per row. On load the four drop-down lists are
 * filled from fixed section letters, the '/'-separated Ano.Menciones and the grados table, and the
 * last choices are restored from the opciones row with code "EXP". Pressing Grabar reads the
 * matching ids from matricula, reorders them by surname if asked, then reads estudiantes and
 * matricula again for each id to fill its row, including a body mass index. The workbook is saved
 * as datosmatric.xlsx under Ano.Unidad, the choices are written back to the "EXP" row, and Excel
 * is started on the file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Diagnostics;
using System.ComponentModel;
using SpreadsheetLight;

namespace sigesco
{
    /// <summary>
    /// Dialog with its control box turned off; each handler that reads the database opens its own
    /// connection to bsigesco.db, a path relative to the working directory.
    /// </summary>
    public class exportar : Form
    {
        /// <summary>
        /// Only the first character of this choice is checked: "A" (from "Apellido") gives surname
        /// order, anything else keeps the ascending id order from the query.
        /// </summary>
        private ComboBox orden;
        private Label label4;
        /// <summary>
        /// Items have the form "codigo-descripcion", but only the first character of the selected
        /// text is sent as the grade code.
        /// </summary>
        private ComboBox grado;
        private ComboBox seccion;
        private ComboBox mencion;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label11;
        private Button button1;
        private Button Grabar;
        /// <summary>
        /// Disabled borderless box placed behind the two buttons as a coloured strip.
        /// </summary>
        private TextBox textBox14;
        private IContainer components = null;

        public exportar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the form's Load event, wired in InitializeComponent.
        /// </summary>
        private void exportar_Load(object sender, EventArgs e)
        {
            // The fixed lists are filled before the database is touched, so they are present even
            // if the connection fails.
            seccion.Items.Add("A");
            seccion.Items.Add("B");
            seccion.Items.Add("C");
            seccion.Items.Add("D");
            seccion.Items.Add("E");
            seccion.Items.Add("F");
            seccion.Items.Add("G");
            seccion.Items.Add("H");
            seccion.Items.Add("I");
            seccion.Items.Add("J");
            seccion.Items.Add("K");
            seccion.Items.Add("U");
            seccion.Items.Add("*");

            // Each '/'-separated piece becomes one item: "a/b" gives "a" and "b", and a value with
            // no '/' gives a single item.
            string reg = Ano.Menciones;
            string[] datos = reg.Split('/');
            for (int i = 0; i < datos.Length; i++)
            {
                mencion.Items.Add(datos[i]);
            }

            orden.Items.Add("Cédula");
            orden.Items.Add("Apellido");

            SQLiteConnection miConexion;
            miConexion = new SQLiteConnection("Data Source=bsigesco.db; ");
            try
            {
                // On failure the handler returns with grado still empty and no earlier choices
                // restored.
                miConexion.Open();
            }
            catch (Exception)
            {
                MessageBox.Show("No es posible la conexión a la base de datos...");
                return;
            }

            SQLiteDataReader reader;
            SQLiteCommand comman;
            comman = miConexion.CreateCommand();
            comman.CommandText = "SELECT * FROM grados order by codigo asc";

            reader = comman.ExecuteReader();
            string texto1 = "";
            while (reader.Read())
            {
                // Both parts are trimmed and joined with '-'. Grabar_Click keeps only the first
                // character, so "1-Primero" is sent as "1", and a code "10" would also be sent as
                // "1".
                texto1 = reader["codigo"].ToString().Trim();
                texto1 = texto1 + "-" + reader["descripcion"].ToString().Trim();

                grado.Items.Add(texto1);
            }
            reader.Close();
            comman = miConexion.CreateCommand();
            comman.CommandText = "SELECT * FROM opciones where codigo=@cod";
            comman.Parameters.Add("@cod", DbType.String);
            // The "EXP" row is the one Grabar_Click inserts or updates after each export; op_1 to
            // op_4 map to grado, mencion, seccion and orden in that order.
            comman.Parameters["@cod"].Value = "EXP";
            reader = comman.ExecuteReader();
            if (reader.Read())
            {
                grado.Text = reader["op_1"].ToString().Trim();
                mencion.Text = reader["op_2"].ToString().Trim();
                seccion.Text = reader["op_3"].ToString().Trim();
                orden.Text = reader["op_4"].ToString().Trim();
            }
            reader.Close();
            miConexion.Close();
        }

        /// <summary>
        /// Steps in order: check the four choices, collect the ids, optionally sort them, write the
        /// sheet, save it, store the choices, open Excel. All queries reuse one command on one
        /// connection.
        /// </summary>
        private void Grabar_Click(object sender, EventArgs e)
        {
            // If any choice is blank only the message is shown and nothing is queried.
            if (orden.Text == "" | seccion.Text == "" | mencion.Text == "" | grado.Text == "")
            {
                MessageBox.Show("No debe dejar campos en blanco...");
            }
            else
            {
                SQLiteConnection miConexion;
                miConexion = new SQLiteConnection("Data Source=bsigesco.db; ");
                try
                {
                    miConexion.Open();
                }
                catch (Exception)
                {
                    MessageBox.Show("No es posible la conexión a la base de datos...");
                    return;
                }
                SQLiteCommand comman;
                comman = miConexion.CreateCommand();
                comman.CommandText = "SELECT cedmat FROM matricula where anoescolar=@aes and seccion=@sec and grado=@grad and mencion=@men ORDER BY cedmat ASC";
                comman.Parameters.Add("@aes", DbType.String);
                comman.Parameters.Add("@sec", DbType.String);
                comman.Parameters.Add("@grad", DbType.String);
                comman.Parameters.Add("@men", DbType.String);

                comman.Parameters["@aes"].Value = Ano.Escolar;
                comman.Parameters["@sec"].Value = seccion.Text;
                comman.Parameters["@men"].Value = mencion.Text;
                // The grade code is the first character of the selected "codigo-descripcion" item.
                comman.Parameters["@grad"].Value = grado.Text.Substring(0, 1);

                SQLiteDataReader reader;
                reader = comman.ExecuteReader();
                string cedulas = "";
                while (reader.Read())
                {
                    // Each id is followed by '/', so the SQL order (ascending cedmat) is kept. An
                    // empty result means no row matched, and the handler closes the connection and
                    // returns.
                    cedulas = cedulas + reader["cedmat"].ToString() + "/";
                }
                if (cedulas == "")
                {
                    MessageBox.Show("No hay registros en matrícula con esta condición...");
                    miConexion.Close();
                    return;
                }
                reader.Close();
                // Drops the trailing '/' before splitting: "101/205/" becomes "101/205" and then
                // ["101","205"].
                cedulas = cedulas.Substring(0, cedulas.Length - 1);
                string[] estudiantes = cedulas.Split('/');
                string apellidos = "";

                // Surname order: each entry is replaced by a sort key and the array is sorted,
                // then later split back on '@' to get the id.
                if (orden.Text.Substring(0, 1) == "A")
                {
                    for (int i = 0; i < estudiantes.Length; i++)
                    {
                        string ced = estudiantes[i];
                        comman.CommandText = "SELECT * FROM estudiantes where cedula=@xced";
                        // The cedula column is compared as a long, so every id from matricula must
                        // parse as a number or long.Parse throws.
                        comman.Parameters.AddWithValue("@xced", long.Parse("0"));
                        comman.Parameters["@xced"].Value = long.Parse(ced);
                        reader = comman.ExecuteReader();
                        if (reader.Read())
                        {
                            // Eight spaces are appended so Substring(0, 5) never runs past the
                            // end: "Ruiz" becomes "RUIZ " and the key "RUIZ @123". Only five
                            // letters count, so students sharing them are ordered by the id text
                            // after '@'.
                            string apellido = reader["apellido"].ToString().Trim().ToUpper() + "        ";
                            estudiantes[i] = apellido.Substring(0, 5) + "@" + ced;
                        }
                        else
                        {
                            // A student with no estudiantes row gets a key of a space, '@' and the
                            // id.
                            estudiantes[i] = " @" + ced;
                        }
                        reader.Close();
                    }
                    Array.Sort(estudiantes);
                }
                reader.Close();
                double masa = 0;
                // Sheet layout: rows 3 to 5 repeat the selection, row 6 holds 24 column titles,
                // and students start at row 7 in the same column order.
                SLDocument slc = new SLDocument();
                slc.SetCellValue(1, 1, apellidos);
                slc.SetCellValue(3, 1, "Mención: " + mencion.Text);
                slc.SetCellValue(4, 1, "Grado: " + grado.Text);
                slc.SetCellValue(5, 1, "Sección: " + seccion.Text);

                slc.SetCellValue(6, 1, "CEDULA");
                slc.SetCellValue(6, 2, "GENERO");
                slc.SetCellValue(6, 3, "1 NOMBRE");
                slc.SetCellValue(6, 4, "2 NOMBRE");
                slc.SetCellValue(6, 5, "1 APELLIDO");
                slc.SetCellValue(6, 6, "2 APELLIDO");
                slc.SetCellValue(6, 7, "FECHA NAC");
                slc.SetCellValue(6, 8, "ENTIDAD");
                slc.SetCellValue(6, 9, "LUGAR NAC");
                slc.SetCellValue(6, 10, "PESO");
                slc.SetCellValue(6, 11, "ESTATURA");
                slc.SetCellValue(6, 12, "MASA-CORPORAL");
                slc.SetCellValue(6, 13, "TALLA CAMISA");
                slc.SetCellValue(6, 14, "TALLA PANTALON");
                slc.SetCellValue(6, 15, "TALLA ZAPATO");
                slc.SetCellValue(6, 16, "CEDULA REPRESENTANTE");
                slc.SetCellValue(6, 17, "1 NOMBRE REP.");
                slc.SetCellValue(6, 18, "2 NOMBRE REP.");
                slc.SetCellValue(6, 19, "1 APELLIDO REP.");
                slc.SetCellValue(6, 20, "2 APELLIDO REP.");
                slc.SetCellValue(6, 21, "AFINIDAD");
                slc.SetCellValue(6, 22, "TELEFONOS");
                slc.SetCellValue(6, 23, "CORREO");
                slc.SetCellValue(6, 24, "DIRECCION");

                // Every field is reset to "" and masa to 1 on each pass, so a student with no
                // estudiantes or matricula row gets blank cells, and 1.00 as the mass when
                // matricula has no row.
                for (int i = 0; i < estudiantes.Length; i++)
                {
                    String nomb ="",no2="",apel="",fnac="",lugar="",ente="";
                    String sexo = "",parent="",cedrep="",nom="",na2 = "", aper="",ap2r="", direcc="",celr="",corre="",peso="",estatur="",camisa="",panta="", zapato="";
                    apellidos = "";
                    masa = 1;
                    string cedu = estudiantes[i];
                    if (orden.Text.Substring(0,1) == "A")
                    {
                        // In surname order the id is the text after '@' in the sort key.
                        string[] dato = estudiantes[i].Split('@');
                        cedu = dato[1];
                    }
                    reader.Close();
                    comman.CommandText = "SELECT * FROM estudiantes where cedula=@xced";
                    comman.Parameters.AddWithValue("@xced", long.Parse("0"));
                    comman.Parameters["@xced"].Value = long.Parse(cedu);
                    reader = comman.ExecuteReader();
                    if (reader.Read())
                    {
                        // Two spaces are appended so Split(' ') always yields at least two pieces:
                        // "Ana María" gives "Ana" and "María", "Ana" gives "Ana" and "", and a
                        // third word is dropped. The surnames and the representative's names below
                        // are split the same way.
                        nomb = reader["nombre"].ToString().Trim() + "  ";
                        string[] nn = nomb.Split(' ');
                        nomb = nn[0];
                        no2 = nn[1];
                        apellidos = reader["apellido"].ToString().Trim() + "  ";
                        string[] ap = apellidos.Split(' ');
                        apellidos = ap[0];
                        apel = ap[1];
                        try
                        {
                            // The stored date is parsed with the current culture and rewritten as
                            // dd/MM/yyyy. If it cannot be parsed the cell stays blank.
                            fnac = DateTime.Parse(reader["fecnac"].ToString().Trim()).ToString("dd/MM/yyyy");
                        }
                        catch
                        {
                        }
                        lugar = reader["lugarnac"].ToString().Trim();
                        // " - " is appended so index 1 always exists: "X-Y" gives "Y " with a
                        // trailing space, and a value with no '-' gives " ".
                        ente = reader["entidad"].ToString().Trim() + " - ";
                        string[] en = ente.Split('-');
                        ente = en[1];
                        // The space keeps Substring(0, 1) from failing on an empty value, which
                        // then yields " ".
                        sexo = reader["sexo"].ToString().Trim() + " ";
                        sexo = sexo.Substring(0, 1);
                        parent = reader["afinidad"].ToString().Trim();
                        cedrep = reader["cedrepre"].ToString().Trim();
                        nom = reader["nomrepre"].ToString().Trim() + "  ";
                        string[] nom1 = nom.Split(' ');
                        nom = nom1[0];
                        na2 = nom1[1];
                        aper = reader["aperepre"].ToString().Trim() + "  ";
                        string[] apr = aper.Split(' ');
                        aper = apr[0];
                        ap2r = apr[1];
                        direcc = reader["direccion"].ToString().Trim();
                        celr = reader["celular"].ToString().Trim();
                        corre = reader["correo"].ToString().Trim();
                    }
                    reader.Close();
                    // The same command is reused, so its parameter collection keeps growing across
                    // queries and iterations.
                    comman.CommandText = "SELECT * FROM matricula where cedmat=@xced and anoescolar=@an";
                    comman.Parameters.AddWithValue("@xced", long.Parse("0"));
                    comman.Parameters.Add("@an", DbType.String);
                    comman.Parameters["@xced"].Value = long.Parse(cedu);
                    comman.Parameters["@an"].Value = Ano.Escolar;
                    reader = comman.ExecuteReader();
                    if (reader.Read())
                    {
                        // Weight, height and sizes are written to the sheet as stored text. Only
                        // the mass column is computed.
                        peso = reader["peso"].ToString().Trim();
                        estatur = reader["estatura"].ToString().Trim();
                        camisa = reader["tallac"].ToString().Trim();
                        zapato = reader["tallaz"].ToString().Trim();
                        panta = reader["tallap"].ToString().Trim();
                        // Only lengths 2 to 4 set a divisor. Any other length leaves masa at 1, so
                        // the height is divided by 1.
                        if (estatur.Length == 4)
                        {
                            // These divisors bring different digit counts to metres: "1650" and
                            // "165" both give 1.65, and "17" gives 1.7.
                            masa = 1000;
                        }
                        if (estatur.Length == 3)
                        {
                            masa = 100;
                        }
                        if (estatur.Length == 2)
                        {
                            masa = 10;
                        }
                        try
                        {
                            // masa is first the divisor chosen from the digit count of estatura,
                            // then metres, then the index. For example, "165" becomes 165/100 =
                            // 1.65 m, and a peso of "60" gives 60/(1.65*1.65) = 22.04. If either
                            // parse throws, masa keeps the value it held at that point.
                            masa = Int16.Parse(estatur) / masa;
                            masa = float.Parse(peso) / (masa * masa);
                        }
                        catch
                        {
                        }
                    }
                    reader.Close();
                    
                    // The id is written unpadded even in surname order, because cedu was taken
                    // from the part after '@'.
                    slc.SetCellValue(i + 7, 1, cedu);
                    slc.SetCellValue(i + 7, 2, sexo);
                    slc.SetCellValue(i + 7, 3, nomb);
                    slc.SetCellValue(i + 7, 4, no2);
                    slc.SetCellValue(i + 7, 5, apellidos);
                    slc.SetCellValue(i + 7, 6, apel);
                    slc.SetCellValue(i + 7, 7, fnac);
                    slc.SetCellValue(i + 7, 8, ente);
                    slc.SetCellValue(i + 7, 9, lugar);
                    slc.SetCellValue(i + 7, 10, peso);
                    slc.SetCellValue(i + 7, 11, estatur);
                    // Formatted with two decimals using the current culture's separator.
                    slc.SetCellValue(i + 7, 12, masa.ToString("F2"));
                    slc.SetCellValue(i + 7, 13, camisa);
                    slc.SetCellValue(i + 7, 14, panta);
                    slc.SetCellValue(i + 7, 15, zapato);
                    slc.SetCellValue(i + 7, 16, cedrep);
                    slc.SetCellValue(i + 7, 17, nom);
                    slc.SetCellValue(i + 7, 18, na2);
                    slc.SetCellValue(i + 7, 19, aper);
                    slc.SetCellValue(i + 7, 20, ap2r);
                    slc.SetCellValue(i + 7, 21, parent);
                    slc.SetCellValue(i + 7, 22, celr);
                    slc.SetCellValue(i + 7, 23, corre);
                    slc.SetCellValue(i + 7, 24, direcc);
                }
                String error = "";
                try
                {
                    // The same file name is overwritten on every export. If saving throws, for
                    // example because the file is open, error becomes "X" and Excel is not
                    // started.
                    slc.SaveAs(Ano.Unidad + "\\datosmatric.xlsx");
                }
                catch
                {
                    MessageBox.Show("Error...  no se puede grabar \n el archivo esta abierto en excel (cierre el archivo)");
                    error = "X";
                }
                reader.Close();
                // Checks whether the "EXP" row exists, then updates it or inserts it with the full
                // item texts, so the next Load can restore the same choices.
                comman.CommandText = "SELECT * FROM opciones where codigo=@cod";
                comman.Parameters.Add("@cod", DbType.String);
                comman.Parameters["@cod"].Value = "EXP";
                reader = comman.ExecuteReader();
                if (reader.Read())
                {
                    reader.Close();
                    comman.CommandText = "UPDATE  opciones SET op_1=@o1,op_2=@o2,op_3=@o3,op_4=@o4 where codigo=@cod";
                    comman.Parameters.Add("@cod", DbType.String);
                    comman.Parameters.Add("@o1", DbType.String);
                    comman.Parameters.Add("@o2", DbType.String);
                    comman.Parameters.Add("@o3", DbType.String);
                    comman.Parameters.Add("@o4", DbType.String);
                    comman.Parameters.Add("@o5", DbType.String);

                    comman.Parameters["@cod"].Value = "EXP";
                    comman.Parameters["@o1"].Value = grado.Text;
                    comman.Parameters["@o2"].Value = mencion.Text;
                    comman.Parameters["@o3"].Value = seccion.Text;
                    comman.Parameters["@o4"].Value = orden.Text;

                    comman.ExecuteNonQuery();
                }
                else
                {
                    reader.Close();
                    // This path is taken only when no "EXP" row exists yet.
                    comman.CommandText = "INSERT INTO  opciones (codigo,op_1,op_2,op_3,op_4) VALUES (@cod,@o1,@o2,@o3,@o4)";

                    comman.Parameters.Add("@cod", DbType.String);
                    comman.Parameters.Add("@o1", DbType.String);
                    comman.Parameters.Add("@o2", DbType.String);
                    comman.Parameters.Add("@o3", DbType.String);
                    comman.Parameters.Add("@o4", DbType.String);
                    comman.Parameters.Add("@o5", DbType.String);

                    comman.Parameters["@cod"].Value = "EXP";
                    comman.Parameters["@o1"].Value = grado.Text;
                    comman.Parameters["@o2"].Value = mencion.Text;
                    comman.Parameters["@o3"].Value = seccion.Text;
                    comman.Parameters["@o4"].Value = orden.Text;
                    comman.ExecuteNonQuery();
                }
                reader.Close();
                // The connection is closed before Excel is launched.
                miConexion.Close();
                if (error == "")
                {
                    // Excel is started by executable name with the workbook path as its argument.
                    // Any exception from Process.Start shows the message instead.
                    String Archivo = "Excel.exe";
                    try
                    {
                        Process proc = new Process();
                        proc.EnableRaisingEvents = false;
                        proc.StartInfo.FileName = Archivo;
                        proc.StartInfo.Arguments = Ano.Unidad + "\\datosmatric.xlsx";
                        proc.Start();
                    }
                    catch
                    {
                        MessageBox.Show("No se puede crear el pdf debido a que el archivo esta abierto. Debe cerrarlo o cambiarle el nombre...");
                    }
                }
                else
                {
                    // Reached only when the save above failed.
                    MessageBox.Show("No fue posible crear el documento Excel...");
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The form has no control box, so this button is its visible way to close.
            Close();
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and positions every control, loads the button images from the form's resources,
        /// and wires Load to exportar_Load and the buttons' Click events to Grabar_Click and
        /// button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(exportar));
            this.orden = new ComboBox();
            this.label4 = new Label();
            this.grado = new ComboBox();
            this.seccion = new ComboBox();
            this.mencion = new ComboBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label11 = new Label();
            this.button1 = new Button();
            this.Grabar = new Button();
            this.textBox14 = new TextBox();
            base.SuspendLayout();
            this.orden.DropDownStyle = ComboBoxStyle.DropDownList;
            this.orden.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.orden.FormattingEnabled = true;
            this.orden.Location = new Point(202, 190);
            this.orden.Name = "orden";
            this.orden.Size = new Size(137, 24);
            this.orden.TabIndex = 148;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(97, 193);
            this.label4.Name = "label4";
            this.label4.Size = new Size(102, 17);
            this.label4.TabIndex = 148;
            this.label4.Text = "Ordenado por:";
            this.grado.DropDownStyle = ComboBoxStyle.DropDownList;
            this.grado.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grado.FormattingEnabled = true;
            this.grado.Location = new Point(202, 137);
            this.grado.Name = "grado";
            this.grado.Size = new Size(137, 24);
            this.grado.TabIndex = 146;
            this.seccion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.seccion.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.seccion.FormattingEnabled = true;
            this.seccion.Location = new Point(202, 163);
            this.seccion.Name = "seccion";
            this.seccion.Size = new Size(137, 24);
            this.seccion.TabIndex = 147;
            this.mencion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mencion.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mencion.FormattingEnabled = true;
            this.mencion.Location = new Point(202, 111);
            this.mencion.Name = "mencion";
            this.mencion.Size = new Size(137, 24);
            this.mencion.TabIndex = 145;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(134, 166);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 17);
            this.label3.TabIndex = 144;
            this.label3.Text = "Sección:";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(119, 141);
            this.label2.Name = "label2";
            this.label2.Size = new Size(81, 17);
            this.label2.TabIndex = 143;
            this.label2.Text = "Grado/Año:";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(133, 115);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 17);
            this.label1.TabIndex = 142;
            this.label1.Text = "Mención:";
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.LightCyan;
            this.label11.Font = new Font("Arial", 12f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label11.ForeColor = SystemColors.Highlight;
            this.label11.Location = new Point(10, 61);
            this.label11.Name = "label11";
            this.label11.Size = new Size(463, 18);
            this.label11.TabIndex = 141;
            this.label11.Text = "        Exportación de datos de matrícula a formato Excel...         ";
            this.label11.TextAlign = ContentAlignment.TopCenter;
            this.button1.Cursor = Cursors.Hand;
            this.button1.Image = ((Image)resources.GetObject("button1.Image"));
            this.button1.Location = new Point(70, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(40, 39);
            this.button1.TabIndex = 139;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.Grabar.Cursor = Cursors.Hand;
            this.Grabar.Image = ((Image)resources.GetObject("Grabar.Image"));
            this.Grabar.ImageAlign = ContentAlignment.TopCenter;
            this.Grabar.Location = new Point(13, 3);
            this.Grabar.Name = "Grabar";
            this.Grabar.Size = new Size(40, 40);
            this.Grabar.TabIndex = 138;
            this.Grabar.UseVisualStyleBackColor = true;
            this.Grabar.Click += new EventHandler(this.Grabar_Click);
            this.textBox14.BackColor = SystemColors.GradientActiveCaption;
            this.textBox14.BorderStyle = BorderStyle.None;
            this.textBox14.Enabled = false;
            this.textBox14.Location = new Point(-5, 1);
            this.textBox14.MaxLength = 40;
            this.textBox14.Multiline = true;
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new Size(1228, 44);
            this.textBox14.TabIndex = 140;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.GradientInactiveCaption;
            base.ClientSize = new Size(482, 284);
            base.ControlBox = false;
            base.Controls.Add(this.orden);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.grado);
            base.Controls.Add(this.seccion);
            base.Controls.Add(this.mencion);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label11);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.Grabar);
            base.Controls.Add(this.textBox14);
            base.MaximizeBox = false;
            base.Name = "exportar";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Exportación de información...";
            base.Load += new EventHandler(this.exportar_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
