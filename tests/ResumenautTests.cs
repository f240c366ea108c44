/*
 * Checks the resumenaut screen, which turns three lapso tables into final grades in notasresumen
 * and regnotas. The constructor enrolls one K student in section A and one in section B, with a K
 * pensum of MAT and CAS. Each test writes lapsos with Lapsos, fills every combo through the local
 * Grabar and reads the tables back. Letter grades become numbers through the va to vd equivalents,
 * and averages become letters again, as the Literal and Regresolit test pins down.
 */
using System.Collections.Generic;
using Xunit;

namespace sigesco.Tests
{
    public class ResumenautTests : Pantalla
    {
        /// <summary>
        /// rowid order shows the order in which result rows were inserted.
        /// </summary>
        private const string Resumen = "SELECT cedula,codmat,mencion,grado,seccion,tiporesu,nota,mes,ano,grupo FROM notasresumen ORDER BY rowid";

        public ResumenautTests()
        {
            // QUI gives J a pensum subject with no enrolled J student, which the last test relies
            // on.
            Sql("INSERT INTO pensum VALUES ('5','K','MAT'),('5','K','CAS'),('5','J','QUI')");
            Sql("INSERT INTO matricula (cedmat,anoescolar,mencion,grado,seccion) VALUES " +
                "(30111222,'2022-2023','5-Educ.Media General','K','A'),(29888777,'2022-2023','5-Educ.Media General','K','B')");
        }

        /// <summary>
        /// Writes one row into each of lapso1 to lapso3 for a student, with mat[l] as nota1 and
        /// cas[l] as nota2, under mención '5' and grado 'K'.
        /// </summary>
        private static void Lapsos(long cedula, string grupo, string[] mat, string[] cas)
        {
            for (int l = 0; l < 3; l++)
            {
                Sql("INSERT INTO lapso" + (l + 1) + " (cedula,anoescolar,mencion,grado,grupo,nota1,nota2) VALUES (@p0,'2022-2023','5','K',@p1,@p2,@p3)",
                    cedula, grupo, mat[l], cas[l]);
            }
        }

        /// <summary>
        /// Sets the letter equivalents A=20, B=16, C=12 and D=08, the IN and NC markers, year,
        /// month, mención and the given grado, then presses Grabar and returns what Pulsar returns.
        /// </summary>
        private static List<string> Grabar(resumenaut f, string grado)
        {
            Combo(f, "va").Text = "20";
            Combo(f, "vb").Text = "16";
            Combo(f, "vc").Text = "12";
            Combo(f, "vd").Text = "08";
            Combo(f, "ina").Text = "IN";
            Combo(f, "nocursa").Text = "NC";
            Combo(f, "anoes").Text = "2023";
            Combo(f, "mes").Text = "7 :Julio";
            Combo(f, "mencion").Text = "5-Educ.Media General";
            Combo(f, "grado").Text = grado;
            return Pulsar(f, "Grabar");
        }

        [Fact]
        public void EscribeElResumenFinalDeLosTresLapsos()
        {
            Lapsos(30111222, "G1", new[] { "15", "17", "18" }, new[] { "A", "A", "B" });
            Lapsos(29888777, "G2", new[] { "05", "06", "07" }, new[] { "C", "D", "10" });

            // 30111222 MAT: (15+17+18)/3 ≈ 16.67 gives 17. CAS A, A, B: (20+20+16)/3 ≈ 18.67 gives
            // A. 29888777 MAT: (5+6+7)/3 = 6 gives 06. CAS C, D, 10: (12+8+10)/3 = 10, above 08
            // but not above 12, gives C.
            Assert.Equal(new[] { "Proceso realizado con éxito..." }, Grabar(Abrir<resumenaut>(), "K-4to Año"));

            // Each row carries the student's sección from matricula, type F, month 7 from '7
            // :Julio', year 2023 and the lapso grupo.
            Assert.Equal(new[] {
                "29888777|MAT|5|K|B|F|06|7|2023|G2", "29888777|CAS|5|K|B|F|C|7|2023|G2",
                "30111222|MAT|5|K|A|F|17|7|2023|G1", "30111222|CAS|5|K|A|F|A|7|2023|G1" }, Filas(Resumen));
            // regnotas gets the same rows, with the grupo stored in transferencia.
            Assert.Equal(new[] {
                "29888777|MAT|5|K|B|F|06|7|2023|G2", "29888777|CAS|5|K|B|F|C|7|2023|G2",
                "30111222|MAT|5|K|A|F|17|7|2023|G1", "30111222|CAS|5|K|A|F|A|7|2023|G1" },
                Filas("SELECT cedula,codmat,mencion,grado,seccion,tiporesu,nota,mes,ano,transferencia FROM regnotas ORDER BY rowid"));
            // The VL opciones row keeps all ten combo values, and a reopened screen restores them.
            Assert.Equal(new[] { "VL|20|16|12|08|IN|NC|2023|7 :Julio|5-Educ.Media General|K-4to Año" }, Filas("SELECT * FROM opciones"));

            resumenaut otra = Abrir<resumenaut>();
            Assert.Equal("08", Combo(otra, "vd").Text);
            Assert.Equal("7 :Julio", Combo(otra, "mes").Text);
            Assert.Equal("K-4to Año", Combo(otra, "grado").Text);
        }

        [Fact]
        public void InasistenciaNoCursanteYSegundaCorridaSinCambios()
        {
            // 30111222 is IN in every MAT lapso and NC in every CAS lapso, while 29888777 has I,
            // 14 and 16 in MAT and no CAS grades.
            Lapsos(30111222, "G1", new[] { "I", "IN", "I" }, new[] { "N", "NC", "N" });
            Lapsos(29888777, "G2", new[] { "I", "14", "16" }, new[] { "", "", "" });
            Sql("INSERT INTO regnotas (cedula,codmat,nota) VALUES (29888777,'MAT','11')");
            resumenaut f = Abrir<resumenaut>();
            Grabar(f, "K-4to Año");

            List<string> primera = Filas(Resumen);
            Assert.Equal(new[] { "29888777|MAT|5|K|B|F|10|7|2023|G2", "30111222|MAT|5|K|A|F|IN|7|2023|G1", "30111222|CAS|5|K|A|F|NC|7|2023|G1" }, primera);
            // The existing grade 11 for 29888777 MAT is kept, and no second row for that pair is
            // added.
            Assert.Equal(new[] { "29888777|MAT|11", "30111222|MAT|IN", "30111222|CAS|NC" }, Filas("SELECT cedula,codmat,nota FROM regnotas ORDER BY rowid"));

            // Changing a lapso grade and running again must leave both tables as they were after
            // the first run.
            Sql("UPDATE lapso1 SET nota1='20'");
            Assert.Equal(new[] { "Proceso realizado con éxito..." }, Grabar(f, "K-4to Año"));
            Assert.Equal(primera, Filas(Resumen));
            Assert.Equal(3, Filas("SELECT * FROM regnotas").Count);
        }

        [Fact]
        public void CamposEnBlancoNoCambianNadaYSinMatriculaAvisa()
        {
            resumenaut f = Abrir<resumenaut>();
            // With nothing selected, nothing is saved, not even the options.
            Assert.Equal(new[] { "No debe dejar campos en blanco..." }, Pulsar(f, "Grabar"));
            Assert.Empty(Filas("SELECT * FROM opciones"));

            // J has a pensum subject but no enrolment. The options are still saved, with the grado
            // in op_10, although nothing is written to notasresumen.
            Assert.Equal(new[] { "No hay registros en matrícula con esta condición..." }, Grabar(f, "J-3er Año"));
            Assert.Equal(new[] { "VL|J-3er Año" }, Filas("SELECT codigo,op_10 FROM opciones"));
            Assert.Empty(Filas(Resumen));
        }

        [Fact]
        public void LiteralYRegresolit()
        {
            // Literal maps A to D onto the four equivalents and passes any other grade through
            // unchanged.
            Assert.Equal("20", resumenaut.Literal("A", "20", "16", "12", "08"));
            Assert.Equal("08", resumenaut.Literal("D", "20", "16", "12", "08"));
            Assert.Equal("15", resumenaut.Literal("15", "20", "16", "12", "08"));
            // Regresolit gives A above 16, B above 12, C above 08 and D otherwise: 17 gives A, 16
            // gives B, 12 and 9 give C, and 8 gives D.
            Assert.Equal("A", resumenaut.Regresolit(17, "20", "16", "12", "08"));
            Assert.Equal("B", resumenaut.Regresolit(16, "20", "16", "12", "08"));
            Assert.Equal("C", resumenaut.Regresolit(12, "20", "16", "12", "08"));
            Assert.Equal("C", resumenaut.Regresolit(9, "20", "16", "12", "08"));
            Assert.Equal("D", resumenaut.Regresolit(8, "20", "16", "12", "08"));
        }
    }
}
