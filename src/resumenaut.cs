/*
 * Builds a final summary grade for every enrolled student and every subject of a chosen mención
 * and grado by combining the notes of three lapso tables, and stores it in the notasresumen and
 * regnotas tables of the SQLite file bsigesco.db. On load the form fills its drop-down lists and
 * restores the last saved choices from the opciones row with codigo "VL". Pressing Grabar first
 * saves the current choices back to that row, then runs the calculation. For each subject the
 * three notes are averaged after Literal turns letters A–D into the numbers picked in va–vd.
 * Regresolit turns the average back into a letter when any of those notes was a letter. Both
 * handlers open and close their own connection and read the static values Ano.Escolar and
 * Ano.Menciones.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
namespace sigesco
{
    public partial class resumenaut : Form
    {
        public resumenaut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the icon button beside Grabar; it closes the form without saving anything.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Turns a numeric average into a letter, using the thresholds as strict lower bounds:
        /// above vb gives A, above vc gives B, above vd gives C, and anything else gives D. With
        /// 20, 19, 15 and 10, an average of 19 is not above 19 but is above 15, so it yields B; 10
        /// yields D. Every string must parse as short, or short.Parse throws. The combo lists hold
        /// only two-digit numbers such as "09", which parse to 9.
        /// </summary>
        public static String Regresolit(double a,String va,String  vb,String vc,String vd)
        {
            int aa,bb,cc,dd;
         String rta;
            rta = "";
         
            aa = short.Parse(va);bb= short.Parse(vb);cc= short.Parse(vc);dd= short.Parse(vd);
            // The checks run from the highest threshold down, so the first one exceeded decides
            // the letter. An average exactly equal to a threshold falls to the next lower letter.
            if (a>bb)
            {
                rta="A";
            }
            else
            {
                if (a>cc)
                {
                    rta="B";
                }
                else
                {
                    if (a>dd)
                    {
                        rta="C";
                    }
                    else
                    {
                        rta = "D";
                    }
                }
            }
            return rta;
        }
        /// <summary>
        /// Replaces a letter note A, B, C or D with the matching value l1–l4. Any other text,
        /// including numbers, I, N and the empty string, is returned unchanged. The four checks run
        /// in sequence on the already replaced value, so a replacement that was itself a later
        /// letter would be replaced again. The numeric values passed from va–vd never match a
        /// letter.
        /// </summary>
        public static String Literal(String no, String l1,String l2,String l3,String l4)
        {
            if (no == "A")
            {
                no = l1;
            }
            if (no == "B")
            {
                no = l2;
            }
            if (no == "C")
            {
                no = l3;
            }
            if (no == "D")
            {
                no = l4;
            }
            return no;
        }

        /// <summary>
        /// Fills every drop-down first, then restores the saved choices, so the restored texts have
        /// items to select.
        /// </summary>
        private void resumenaut_Load(object sender, EventArgs e)
        {
            // The two year choices are the first four characters of Ano.Escolar and the four
            // characters starting at index 5. Ano.Escolar therefore needs at least nine
            // characters, with one separator character between the parts. A shorter value throws
            // ArgumentOutOfRangeException.
            anoes.Items.Add(Ano.Escolar.Substring(0, 4));
            anoes.Items.Add(Ano.Escolar.Substring(5, 4));
            nocursa.Items.Add("N");
             nocursa.Items.Add("NC");
            ina.Items.Add("I");
            ina.Items.Add("IN");
            // Each month item starts with a two-character number field, padded with a space for
            // one-digit months, because Grabar_Click stores mes.Text.Substring(0, 2).Trim(). So "1
            // :Enero" becomes "1" and "10:Octubre" becomes "10".
            mes.Items.Add("1 :Enero");  mes.Items.Add("2 :Febrero"); mes.Items.Add("3 :Marzo");   mes.Items.Add("4 :Abril");
            mes.Items.Add("5 :Mayo");   mes.Items.Add("6 :Junio");   mes.Items.Add("7 :Julio");    mes.Items.Add("8 :Agosto");
            mes.Items.Add("9 :Septiembre");mes.Items.Add("10:Octubre");mes.Items.Add("11:Noviembre");mes.Items.Add("12:Diciembre");
            string mm;
            mm = Ano.Menciones;
            // Ano.Menciones is a slash-separated list. The loop starts at index 1, so whatever
            // comes before the first slash is skipped: "/X/Y" gives the items X and Y.
            string[] mmm = mm.Split('/');
            for (int i = 1; i < mmm.Length; i++)
            {
               
                mencion.Items.Add(mmm[i]);
            }
            // Each list holds zero-padded two-digit numbers. Regresolit compares against vb, vc
            // and vd from highest to lowest, so the chosen values are expected to descend in that
            // order.
            va.Items.Add("20");
            va.Items.Add("19");
            va.Items.Add("18");
             
            vb.Items.Add("19");           vb.Items.Add("18");           vb.Items.Add("17");
            vb.Items.Add("16");           vb.Items.Add("15");           vb.Items.Add("14");
           vc.Items.Add("15");            vc.Items.Add("14");           vc.Items.Add("13");
            vc.Items.Add("12");           vc.Items.Add("11");           vc.Items.Add("10");
            vc.Items.Add("09");           vc.Items.Add("08");
            vd.Items.Add("10");           vd.Items.Add("09");           vd.Items.Add("08");
            vd.Items.Add("07");           vd.Items.Add("06");           vd.Items.Add("05");
            vd.Items.Add("04");           vd.Items.Add("03");
            SQLiteConnection sql; ;
            // If opening fails, the method returns after a message. The lists stay filled, but no
            // saved choice is restored.
            sql = new SQLiteConnection("Data Source=bsigesco.db; ");
            try { sql.Open(); }
            catch (Exception) { MessageBox.Show("No es posible la conexión a la base de datos..."); return; }
            SQLiteCommand command;
            SQLiteDataReader sq;
            command = sql.CreateCommand();
            command.CommandText = "SELECT * FROM grados order by codigo asc";
            sq = command.ExecuteReader();
            String cod;cod = "";
            while (sq.Read())
            {
                cod = sq["codigo"].ToString().Trim();
                // Only grado codes found inside "HIJKLM" at position 1 or later are offered, which
                // keeps the single letters H to M; an empty code gives position 0 and is dropped.
                // Each item reads "code-description", and Grabar_Click uses its first character as
                // the grado code.
                if (" HIJKLM".IndexOf(cod) > 0)
                {
                    cod = cod + "-" + sq["descripcion"].ToString().Trim();
                    grado.Items.Add(cod);
                }
            }
            sq.Close();
            //leer
            command.CommandText = "SELECT * FROM opciones where codigo=@cod"; command.Parameters.Add("@cod", DbType.String);
            // The opciones row keyed "VL" holds this form's last saved choices. op_1–op_4 are the
            // thresholds, op_5 and op_6 the inasistencia and no-cursante codes, and op_7–op_10 the
            // year, month, mención and grado. When no such row exists, the boxes stay unselected.
            command.Parameters["@cod"].Value = "VL";
            sq = command.ExecuteReader();
            if (sq.Read())
            {
                // Setting Text on these DropDownList boxes selects the list item with that text.
                va.Text = sq["op_1"].ToString().Trim();
                vb.Text = sq["op_2"].ToString().Trim();
                vc.Text = sq["op_3"].ToString().Trim();
                vd.Text = sq["op_4"].ToString().Trim();
                ina.Text = sq["op_5"].ToString().Trim();
                nocursa.Text = sq["op_6"].ToString().Trim();
                anoes.Text = sq["op_7"].ToString().Trim();
                mes.Text = sq["op_8"].ToString().Trim();
                mencion.Text =  sq["op_9"].ToString().Trim();
                grado.Text =  sq["op_10"].ToString().Trim();
                   
            }
            sq.Close();
          sql.Close();
        }

        private void Buscar_Click_1(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Validates the choices, saves them to the "VL" row, then computes and stores the final
        /// summary for every student of the selected mención and grado in school year Ano.Escolar.
        /// One connection and one command object serve every statement. Each reader is closed
        /// before the command gets new text and runs again.
        /// </summary>
        private void Grabar_Click(object sender, EventArgs e)
        {
            // All ten selections must be non-empty. The | operator evaluates every comparison, but
            // the result matches ||. Any blank field stops the process before the database is
            // opened.
            if (nocursa.Text == "" | ina.Text == "" | vd.Text == "" | vc.Text == "" | vb.Text == "" | va.Text == "" | grado.Text == "" | anoes.Text == "" | mencion.Text == "" | mes.Text == "")
            { MessageBox.Show("No debe dejar campos en blanco..."); return; }
            SQLiteConnection sql;string []asecs;
          sql = new SQLiteConnection("Data Source=bsigesco.db; ");
            try { sql.Open(); }
            catch (Exception) { MessageBox.Show("No es posible la conexión a la base de datos..."); return; }
            // Slots 1 to 15 receive the subject codes read from pensum. Index 0 is never filled,
            // so slot i lines up with notai of the lapso tables.
            asecs = new string[16];
           
                
                SQLiteCommand command;
            SQLiteDataReader registro;
            command = sql.CreateCommand();
            //leer
            command.CommandText = "SELECT * FROM opciones where codigo=@cod"; command.Parameters.Add("@cod", DbType.String);
            command.Parameters["@cod"].Value = "VL";
            registro = command.ExecuteReader();
            // The "VL" row is updated when it exists and inserted otherwise. Either way, the
            // choices made now are the ones resumenaut_Load restores next time.
            if (registro.Read())
            {
                registro.Close();
                command.CommandText = "UPDATE opciones SET op_1=@o1, op_2=@o2, op_3=@o3, op_4=@o4, op_5=@o5, op_6=@o6, op_7=@o7, op_8=@o8, op_9=@o9, op_10=@o10  WHERE codigo=@cod";
                command.Parameters.Add("@cod", DbType.String);
                command.Parameters.Add("@o1", DbType.String);                command.Parameters.Add("@o2", DbType.String);
                command.Parameters.Add("@o3", DbType.String); command.Parameters.Add("@o4", DbType.String);
                command.Parameters.Add("@o5", DbType.String); command.Parameters.Add("@o6", DbType.String);
                command.Parameters.Add("@o7", DbType.String); command.Parameters.Add("@o8", DbType.String);
                command.Parameters.Add("@o9", DbType.String); command.Parameters.Add("@o10", DbType.String);
               
                command.Parameters["@cod"].Value = "VL";

                command.Parameters["@o1"].Value = va.Text;
                command.Parameters["@o2"].Value = vb.Text;
                command.Parameters["@o3"].Value = vc.Text;
                command.Parameters["@o4"].Value = vd.Text;
                command.Parameters["@o5"].Value = ina.Text;
                command.Parameters["@o6"].Value = nocursa.Text;
                command.Parameters["@o7"].Value = anoes.Text;
                command.Parameters["@o8"].Value = mes.Text;
                command.Parameters["@o9"].Value = mencion.Text;
                command.Parameters["@o10"].Value = grado.Text;
                command.ExecuteNonQuery();
            }
            else
            {
                registro.Close();
                command.CommandText = "INSERT INTO  opciones (codigo,op_1,op_2,op_3,op_4,op_5,op_6,op_7,op_8,op_9,op_10) VALUES (@cod,@o1,@o2,@o3,@o4,@o5,@o6,@o7,@o8,@o9,@o10)";
                command.Parameters.Add("@cod", DbType.String);
                command.Parameters.Add("@o1", DbType.String); command.Parameters.Add("@o2", DbType.String);
                command.Parameters.Add("@o3", DbType.String); command.Parameters.Add("@o4", DbType.String);
                command.Parameters.Add("@o5", DbType.String); command.Parameters.Add("@o6", DbType.String);
                command.Parameters.Add("@o7", DbType.String); command.Parameters.Add("@o8", DbType.String);
                command.Parameters.Add("@o9", DbType.String); command.Parameters.Add("@o10", DbType.String);

                command.Parameters["@cod"].Value = "VL";
                command.Parameters["@o1"].Value = va.Text;
                command.Parameters["@o2"].Value = vb.Text;
                command.Parameters["@o3"].Value = vc.Text;
                command.Parameters["@o4"].Value = vd.Text;
                command.Parameters["@o5"].Value = ina.Text;
                command.Parameters["@o6"].Value = nocursa.Text;
                command.Parameters["@o7"].Value = anoes.Text;
                command.Parameters["@o8"].Value = mes.Text;
                command.Parameters["@o9"].Value = mencion.Text;
                command.Parameters["@o10"].Value = grado.Text;
                command.ExecuteNonQuery();
            }
            //leer datos de matricula
            command.CommandText = "SELECT cedmat, seccion FROM matricula where anoescolar=@aes and mencion=@men and grado=@grad ORDER BY cedmat ASC";
            command.Parameters.Add("@aes", DbType.String);
            command.Parameters.Add("@men", DbType.String);
            command.Parameters.Add("@grad", DbType.String);
            command.Parameters["@aes"].Value = Ano.Escolar;
            command.Parameters["@men"].Value = mencion.Text;
            // matricula is matched on the full mención text. pensum and the lapso tables below are
            // matched only on its first character. grado is matched on its first character in
            // every table.
            command.Parameters["@grad"].Value = grado.Text.Substring(0, 1);
            registro = command.ExecuteReader();
            string[] list;
            string ced, sec, lit, gru, co1, co2, co3, co4, co5, co6, co7, co8, co9, co10, co11, co12, co13, co14, co15;
            string n1, n2, n3, n4, n5, n6, n7, n8, n9, n10, n11, n12, n13, n14, n15;
            string ne1, ne2, ne3, ne4, ne5, ne6, ne7, ne8, ne9, ne10, ne11, ne12, ne13, ne14, ne15;
            string datos;
            datos = "";
            while (registro.Read())
            {
                // Each student is packed into one string as "cedula=seccion/". Two rows give, for
                // example, "101=A/102=B/".
                datos = datos + registro["cedmat"].ToString() + "=" + registro["seccion"].ToString()+"/";
                

            }
            // An empty result ends the process here. The options saved above stay saved.
            if (datos == "")
            {
                MessageBox.Show("No hay registros en matrícula con esta condición...");
                sql.Close(); return;
            }
            string[] asec;
            int ran1,range,contad;
            // Splitting on '/' leaves one empty element after the trailing slash. "101=A/102=B/"
            // gives three elements, and the loop below stops at range - 1, so it handles two
            // students.
            asec = datos.Split('/');
            range = asec.Length; contad = 0;
            registro.Close();
            command.CommandText = "SELECT * FROM pensum where mencion=@men and grado=@gr";
            command.Parameters.Add("@men", DbType.String); command.Parameters.Add("@gr", DbType.String);
            // pensum rows for the mención and grado letters supply the subject codes in the order
            // the query returns them. Subject code i is later paired with notai of each lapso row.
            command.Parameters["@men"].Value = mencion.Text.Substring(0, 1);
            command.Parameters["@gr"].Value = grado.Text.Substring(0, 1);
            // ran1 ends one past the last filled slot, so three subjects leave it at 4. A
            // sixteenth pensum row would index past the 16-slot array and throw
            // IndexOutOfRangeException.
            ran1 = 1;
            registro = command.ExecuteReader();
            while (registro.Read())
            {
                asecs[ran1] = registro["codigo01"].ToString(); ran1 = ran1 + 1;

            }
            registro.Close();
            while (contad < range-1)
            {
                // Each entry splits into cedula and section. The cedula must parse as long for the
                // queries below, or long.Parse throws and the handler ends there.
                list = asec[contad].Split('=');
                ced = list[0];sec = list[1];
                contad = contad + 1;
                // Every note variable, the group and lit are reset for each student. A missing
                // lapso row then leaves empty notes rather than the previous student's.
                lit = "";
                co1 = "";
                co2 = "";
                co3 = "";
                co4 = "";
                co5 = "";
                co6 = "";
                co7 = "";
                co8 = "";
                co9 = "";
                co10 = "";
                co11 = "";
                co12 = "";
                co13 = "";
                co14 = "";
                co15 = "";
                gru = "";
                n1 = "";
                n2 = "";
                n3 = "";
                n4 = "";
                n5 = "";
                n6 = "";
                n7 = "";
                n8 = "";
                n9 = "";
                n10 = "";
                n11 = "";
                n12 = "";
                n13 = "";
                n14 = "";
                n15 = "";
                ne1 = "";
                ne2 = "";
                ne3 = "";
                ne4 = "";
                ne5 = "";
                ne6 = "";
                ne7 = "";
                ne8 = "";
                ne9 = "";
                ne10 = "";
                ne11 = "";
                ne12 = "";
                ne13 = "";
                ne14 = "";
                ne15 = "";
                //buscar los datos del lapso 3ero
                command.CommandText = "SELECT * FROM lapso3 where cedula=@xced and anoescolar=@an and mencion=@men and grado=@gra";
                // lapso3 is read first, then lapso2, then lapso1. gru is set only while still
                // empty, so the group comes from lapso3 if it has a row, otherwise from lapso2,
                // otherwise from lapso1.
                command.Parameters.AddWithValue("@xced", long.Parse("0"));
                command.Parameters.Add("@an", DbType.String);
                command.Parameters.Add("@men", DbType.String);
                command.Parameters.Add("@gra", DbType.String);
                // The value-0 placeholder added just above is overwritten with the student's
                // cedula parsed as long.
                command.Parameters["@xced"].Value = long.Parse(ced);
                command.Parameters["@an"].Value = Ano.Escolar;
                command.Parameters["@men"].Value = mencion.Text.Substring(0, 1);
                command.Parameters["@gra"].Value = grado.Text.Substring(0, 1);
                registro = command.ExecuteReader();
                // A missing row leaves ne1–ne15 empty, and the summary below treats an empty note
                // as no note.
                if (registro.Read())
                {
                    if (gru == "")
                    { gru = registro["grupo"].ToString().Trim(); }
                   
                    ne1 = registro["nota1"].ToString().Trim();
                    ne2 = registro["nota2"].ToString().Trim();
                    ne3 = registro["nota3"].ToString().Trim();
                    ne4 = registro["nota4"].ToString().Trim();
                    ne5 = registro["nota5"].ToString().Trim();
                    ne6 = registro["nota6"].ToString().Trim();
                    ne7 = registro["nota7"].ToString().Trim();
                    ne8 = registro["nota8"].ToString().Trim();
                    ne9 = registro["nota9"].ToString().Trim();
                    ne10 = registro["nota10"].ToString().Trim();
                    ne11 = registro["nota11"].ToString().Trim();
                    ne12 = registro["nota12"].ToString().Trim();
                    ne13 = registro["nota13"].ToString().Trim();
                    ne14 = registro["nota14"].ToString().Trim();
                    ne15 = registro["nota15"].ToString().Trim();
                }
                registro.Close();
                //buscar los datos del lapso 2do
                command.CommandText = "SELECT * FROM lapso2 where cedula=@xced and anoescolar=@an and mencion=@men and grado=@gra";
                // lapso2 notes go into n1–n15 and lapso1 notes into co1–co15. Inside the subject
                // loop they become no2 and no, while the lapso3 notes become no1.
                command.Parameters.AddWithValue("@xced", long.Parse("0"));
                command.Parameters.Add("@an", DbType.String);
                command.Parameters.Add("@men", DbType.String);
                command.Parameters.Add("@gra", DbType.String);
                command.Parameters["@xced"].Value = long.Parse(ced);
                command.Parameters["@an"].Value = Ano.Escolar;
                command.Parameters["@men"].Value = mencion.Text.Substring(0, 1);
                command.Parameters["@gra"].Value = grado.Text.Substring(0, 1);
                registro = command.ExecuteReader();
                if (registro.Read())
                {
                    if (gru == "")
                    { gru = registro["grupo"].ToString().Trim(); }
                   
                    n1 = registro["nota1"].ToString().Trim();
                    n2 = registro["nota2"].ToString().Trim();
                    n3 = registro["nota3"].ToString().Trim();
                    n4 = registro["nota4"].ToString().Trim();
                    n5 = registro["nota5"].ToString().Trim();
                    n6 = registro["nota6"].ToString().Trim();
                    n7 = registro["nota7"].ToString().Trim();
                    n8 = registro["nota8"].ToString().Trim();
                    n9 = registro["nota9"].ToString().Trim();
                    n10 = registro["nota10"].ToString().Trim();
                    n11 = registro["nota11"].ToString().Trim();
                    n12 = registro["nota12"].ToString().Trim();
                    n13 = registro["nota13"].ToString().Trim();
                    n14 = registro["nota14"].ToString().Trim();
                    n15 = registro["nota15"].ToString().Trim();
                }
                registro.Close();
                //buscar los datos del lapso 1ero
                command.CommandText = "SELECT * FROM lapso1 where cedula=@xced and anoescolar=@an and mencion=@men and grado=@gra";
                command.Parameters.AddWithValue("@xced", long.Parse("0"));
                command.Parameters.Add("@an", DbType.String);
                command.Parameters.Add("@men", DbType.String);
                command.Parameters.Add("@gra", DbType.String);
                command.Parameters["@xced"].Value = long.Parse(ced);
                command.Parameters["@an"].Value = Ano.Escolar;
                command.Parameters["@men"].Value = mencion.Text.Substring(0, 1);
                command.Parameters["@gra"].Value = grado.Text.Substring(0, 1);
                registro = command.ExecuteReader();
                if (registro.Read())
                {
                    if (gru == "")
                    { gru = registro["grupo"].ToString().Trim(); }

                    co1 = registro["nota1"].ToString().Trim();
                    co2 = registro["nota2"].ToString().Trim();
                    co3 = registro["nota3"].ToString().Trim();
                    co4 = registro["nota4"].ToString().Trim();
                    co5 = registro["nota5"].ToString().Trim();
                    co6 = registro["nota6"].ToString().Trim();
                    co7 = registro["nota7"].ToString().Trim();
                    co8 = registro["nota8"].ToString().Trim();
                    co9 = registro["nota9"].ToString().Trim();
                    co10 = registro["nota10"].ToString().Trim();
                    co11 = registro["nota11"].ToString().Trim();
                    co12 = registro["nota12"].ToString().Trim();
                    co13 = registro["nota13"].ToString().Trim();
                    co14 = registro["nota14"].ToString().Trim();
                    co15 = registro["nota15"].ToString().Trim();
                }
                registro.Close();
                //metodo para hacer las operaciones del resumen
                for (int i = 1; i < ran1; i++)
                {
                    // nn counts how many of the three notes take part in the average. cpm, cpm2
                    // and cpm3 hold their numeric values, and cppm holds the result.
                    int nn;
                    double cpm, cpm2, cpm3, cppm;
                    string no, no1, no2, codmat;
                    nn=0;
                    cpm=0;cpm2=0;
                    cpm3=0;no="";no1="";no2 = "";
                    // Case i selects the three lapso notes of subject i. Only cases 1 to 15 exist,
                    // matching the 15 nota columns and the 15 usable slots of asecs.
                    switch (i)
                    {
                        case 1:
                            no = co1; no1 = ne1; no2 = n1;
                            break;
                        case 2:
                            no = co2; no1 = ne2; no2 = n2;
                            break;
                        case 3:
                            no = co3; no1 = ne3; no2 = n3;
                            break;
                        case 4:
                            no = co4; no1 = ne4; no2 = n4;
                            break;
                        case 5:
                            no = co5; no1 = ne5; no2 = n5;
                            break;
                        case 6:
                            no = co6; no1 = ne6; no2 = n6;
                            break;
                        case 7:
                            no = co7; no1 = ne7; no2 = n7;
                            break;
                        case 8:
                            no = co8; no1 = ne8; no2 = n8;
                            break;
                        case 9:
                            no = co9; no1 = ne9; no2 = n9;
                            break;
                        case 10:
                            no = co10; no1 = ne10; no2 = n10;
                            break;
                        case 11:
                            no = co11; no1 = ne11; no2 = n11;
                            break;
                        case 12:
                            no = co12; no1 = ne12; no2 = n12;
                            break;
                        case 13:
                            no = co13; no1 = ne13; no2 = n13;
                            break;
                        case 14:
                            no = co14; no1 = ne14; no2 = n14;
                            break;
                        case 15:
                            no = co15; no1 = ne15; no2 = n15;
                            break;
                    }
                    // A failed short.Parse is swallowed and leaves hh at 0, so non-numeric notes
                    // count only through the other tests.
                    short hh = 0;
                    try { hh = short.Parse(no); }
                    catch { }
                    if (" ABCD".IndexOf(no) > 0 | hh > 0 | no == "I" | no == "IN")
                    {
                        nn = nn + 1;
                    }
                    hh = 0;
                    try { hh = short.Parse(no1); }
                    catch { }
                    if (" ABCD".IndexOf(no1) > 0 | hh > 0 | no1 == "I" | no1 == "IN")
                    {
                        nn = nn + 1;
                    }
                    hh = 0;
                    try { hh = short.Parse(no2); }
                    catch { }
                    if (" ABCD".IndexOf(no2) > 0 | hh > 0 | no2 == "I" | no2 == "IN")
                    {
                        nn = nn + 1;
                    }
                    lit = Literal(no,va.Text,vb.Text,vc.Text,vd.Text);
                    try { cpm = double.Parse(lit);   }
                    catch { }
                    lit = Literal(no1,va.Text,vb.Text,vc.Text,vd.Text);
                    try { cpm2 = double.Parse(lit); }
                    catch { }
                    lit = Literal(no2, va.Text, vb.Text, vc.Text, vd.Text);
                    try { cpm3 = double.Parse(lit); }
                    catch { }
                    cppm = 0;
                    try { cppm = nn > 0 ? (cpm + cpm2 + cpm3) / nn : 0;
                        // Math.Round rounds halves to the nearest even number by default, so 7.5
                        // becomes 8 and 16.5 becomes 16.
                        cppm = Math.Round(cppm);
                    }
                    catch (Exception)
                    { cppm = 0; }
                    lit = cppm.ToString();
                    // If any note was a letter, the rounded average is turned back into a letter.
                    // A, B and C average (20 + 19 + 15) / 3 = 18, which is above vc 15 but not
                    // above vb 19, so the result is B.
                    if (" ABCD".IndexOf(no) > 0 | " ABCD".IndexOf(no1) > 0 | " ABCD".IndexOf(no2) > 0)
                    {
                        lit = Regresolit(cppm, va.Text,vb.Text,vc.Text,vd.Text);
                    }
                    if (no == "I" | no=="IN"  && no1 == "I" | no1=="IN"  && no2 == "I" | no2=="IN")
                    {
                        lit = ina.Text;
                    }
                    if (no == "N" | no=="NC"  && no1 == "N" | no1=="NC" && no2 == "N" | no2=="NC")
                    {
                   lit = nocursa.Text;
                    }
                    // Three empty notes, for example a student with no row in any lapso, give an
                    // empty result. Since this check runs last, it overrides the earlier ones.
                    if (no + no1 + no2 == "")
                    {
                        lit = "";
                    }
                //grabar resumen
                    codmat = asecs[i];
                    // Numeric results from 1 to 9 are zero-padded to two digits, so 8 is stored as
                    // "08". Letters and codes fail short.Parse and stay as they are.
                    cppm = 0;
                    try { cppm = short.Parse(lit); }
                    catch { }
                    if (cppm > 0 && cppm < 10)
                    {
                        lit = "0" + lit.Trim();
                    }
                    //verificar
                    command.CommandText = "SELECT * FROM notasresumen where cedula=@lced and codmat=@cod and mes=@me and ano=@an and tiporesu=@tip and seccion=@sec";
                    command.Parameters.Add("@cod", DbType.String);  command.Parameters.Add("@me", DbType.String);
                    command.Parameters.Add("@sec", DbType.String);  command.Parameters.Add("@an", DbType.String);
                    command.Parameters.Add("@tip", DbType.String);
                    command.Parameters["@cod"].Value = codmat;
                    // The month key is the number part of the month item, so "1 :Enero" gives "1".
                    // tiporesu is always "F" for this summary.
                    command.Parameters["@me"].Value = mes.Text.Substring(0, 2).Trim();
                    command.Parameters["@an"].Value = anoes.Text;
                    command.Parameters["@tip"].Value = "F";
                    command.Parameters["@sec"].Value = sec;
                    command.Parameters.AddWithValue("@lced", long.Parse("0"));
                    command.Parameters["@lced"].Value = long.Parse(ced);
                    // A result of 0 means nothing was averaged. It becomes an empty string, which
                    // the next test treats as nothing to store.
                    if (lit == "0") { lit = ""; }
                    registro = command.ExecuteReader();
                    // A row is inserted only when none exists for this student, subject, month,
                    // year, type and section, and there is a result. Rerunning the process
                    // therefore leaves summaries already stored unchanged. The & operator
                    // evaluates both sides, so Read is always called.
                    if (!registro.Read() & lit != "")
                    {
                //grabar
                //codigo de inserccion
                        registro.Close();
                        // mención and grado are stored as their first characters and the note in
                        // upper case. gru carries the group found in the lapso tables.
                        command.CommandText = "INSERT INTO notasresumen (cedula,codmat,mencion,grado,seccion,tiporesu,nota,mes,ano,grupo) VALUES (@ced,@cod,@men,@gra,@sec,@tip,@no,@me,@an,@gru)";
                        command.Parameters.AddWithValue("@ced","");
                        command.Parameters.Add("@cod", DbType.String);  command.Parameters.Add("@men", DbType.String);  command.Parameters.Add("@gra", DbType.String);
                        command.Parameters.Add("@sec", DbType.String);  command.Parameters.Add("@tip", DbType.String);  command.Parameters.Add("@no", DbType.String);
                        command.Parameters.Add("@me", DbType.String);  command.Parameters.Add("@an", DbType.String); command.Parameters.Add("@gru", DbType.String);
                        command.Parameters["@ced"].Value = long.Parse(ced);
                        command.Parameters["@cod"].Value = codmat;
                        command.Parameters["@men"].Value = mencion.Text.Substring(0, 1);
                        command.Parameters["@gra"].Value = grado.Text.Substring(0, 1);
                        command.Parameters["@sec"].Value = sec;
                        command.Parameters["@tip"].Value = "F";
                        command.Parameters["@no"].Value = lit.ToUpper();
                        command.Parameters["@me"].Value = mes.Text.Substring(0, 2).Trim();
                        command.Parameters["@an"].Value = anoes.Text;
                        command.Parameters["@gru"].Value = gru;
                            command.ExecuteNonQuery();
                     //verificar si existe el campo en regnotas
                        command.CommandText = "SELECT * FROM regnotas where cedula=@lced and codmat=@cod";
                        // regnotas is checked only by cedula and subject code. This code adds a
                        // regnotas row only when none exists for that pair, whatever the month,
                        // year or section, and only together with a new notasresumen row.
                        command.Parameters.Add("@cod", DbType.String);
                         command.Parameters["@cod"].Value = codmat;
                        command.Parameters.AddWithValue("@lced", long.Parse("0"));
                        command.Parameters["@lced"].Value = long.Parse(ced);
                          registro = command.ExecuteReader();
                        if (!registro.Read())
                        {
                            registro.Close();
                            // Takes the same values as the notasresumen row, except that the group
                            // goes into the transferencia column.
                            command.CommandText = "INSERT INTO regnotas (cedula,codmat,mencion,grado,seccion,tiporesu,nota,mes,ano,transferencia) VALUES (@ced,@cod,@men,@gra,@sec,@tip,@no,@me,@an,@gru)";
                            command.Parameters.AddWithValue("@ced", "");
                            command.Parameters.Add("@cod", DbType.String); command.Parameters.Add("@men", DbType.String); command.Parameters.Add("@gra", DbType.String);
                            command.Parameters.Add("@sec", DbType.String); command.Parameters.Add("@tip", DbType.String); command.Parameters.Add("@no", DbType.String);
                            command.Parameters.Add("@me", DbType.String); command.Parameters.Add("@an", DbType.String); command.Parameters.Add("@gru", DbType.String);
                            command.Parameters["@ced"].Value = long.Parse(ced);
                            command.Parameters["@cod"].Value = codmat;
                            command.Parameters["@men"].Value = mencion.Text.Substring(0, 1);
                            command.Parameters["@gra"].Value = grado.Text.Substring(0, 1);
                            command.Parameters["@sec"].Value = sec;
                            command.Parameters["@tip"].Value = "F";
                            command.Parameters["@no"].Value = lit.ToUpper();
                            command.Parameters["@me"].Value = mes.Text.Substring(0, 2).Trim();
                            command.Parameters["@an"].Value = anoes.Text;
                            command.Parameters["@gru"].Value = gru;
                            command.ExecuteNonQuery(); registro.Close();
                        }
                    }
                    registro.Close();
                }
                registro.Close();
            }
            // Reached after every student has been processed. The message also shows when no row
            // was inserted because all summaries already existed.
            MessageBox.Show("Proceso realizado con éxito...");
            sql.Close();
            }
    }
}
