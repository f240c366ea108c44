/*
 * Drives the exportar screen end to end. The constructor seeds two students and three matricula
 * rows, each test fills the four combos through Grabar, and the results are read back from the
 * cells of datosmatric.xlsx and from the opciones table. Matricula stores grado as a single
 * letter, so the combo text J-3er Año is expected to pick the 'J' rows.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace sigesco.Tests
{
    public class ExportarTests : Pantalla
    {
        public ExportarTests()
        {
            // 30111222 has two-word nombre and apellido and 29888777 one-word ones, so the
            // export's split of each into two columns is checked both ways.
            Sql("INSERT INTO estudiantes (cedula,nombre,apellido,fecnac,lugarnac,entidad,sexo,afinidad,cedrepre,nomrepre,aperepre,direccion,celular,correo) VALUES " +
                "(30111222,'ANA MARIA','PEREZ LOPEZ','2008-05-14','Valencia','07-Carabobo','F','Madre','9111222','ROSA ELENA','LOPEZ DIAZ','Calle 1','0414','r@x.ve')," +
                "(29888777,'LUIS','ZAMORA','2007-11-02','Maracay','04-Aragua','M','Padre','8555666','JOSE','ZAMORA','Calle 2','0412','j@x.ve')");
            // The 31000000 row belongs to another school year and has no estudiantes row, so it
            // must never reach the sheet.
            Sql("INSERT INTO matricula (cedmat,anoescolar,mencion,grado,seccion,peso,estatura,tallac,tallap,tallaz) VALUES " +
                "(30111222,'2022-2023','5-Educ.Media General','J','A','60','165','S','28','37')," +
                "(29888777,'2022-2023','5-Educ.Media General','J','A','70','170','M','30','40')," +
                "(31000000,'2021-2022','5-Educ.Media General','J','A','50','150','S','26','35')");
        }

        [Fact]
        public void ExportaLaMatriculaPorApellidoYGuardaLasOpciones()
        {
            Assert.Empty(Grabar(Abrir<exportar>(), "5-Educ.Media General", "J-3er Año", "A", "Apellido"));

            Dictionary<string, string> c = Celdas("datosmatric.xlsx");
            Assert.Equal("Mención: 5-Educ.Media General", c["A3"]);
            Assert.Equal("Grado: J-3er Año", c["A4"]);
            Assert.Equal("Sección: A", c["A5"]);
            Assert.Equal("CEDULA", c["A6"]);
            Assert.Equal("DIRECCION", c["X6"]);
            // Row 7 is the first data row under the headers of row 6. The date is expected day
            // first, the entidad loses its numeric prefix but keeps a trailing space, and 22.04
            // matches peso over estatura in metres squared: 60 / 1.65² = 60 / 2.7225 ≈ 22.04.
            Assert.Equal(new[] { "30111222", "F", "ANA", "MARIA", "PEREZ", "LOPEZ", "14/05/2008", "Carabobo ", "Valencia", "60", "165", "22.04",
                "S", "28", "37", "9111222", "ROSA", "ELENA", "LOPEZ", "DIAZ", "Madre", "0414", "r@x.ve", "Calle 1" }, Fila(c, 7));
            Assert.Equal("29888777", c["A8"]);
            // A one-word nombre leaves the second nombre column empty.
            Assert.Equal("", c["D8"]);
            // 70 / 1.70² = 70 / 2.89 ≈ 24.22.
            Assert.Equal("24.22", c["L8"]);
            // Only the two 2022-2023 students are exported, so row 9 must be absent.
            Assert.False(c.ContainsKey("A9"));
            // A single opciones row under code EXP keeps grado, mención, sección and orden in op_1
            // to op_4.
            Assert.Equal(new[] { "EXP|J-3er Año|5-Educ.Media General|A|Apellido" }, Filas("SELECT codigo,op_1,op_2,op_3,op_4 FROM opciones"));

            // A newly opened screen is expected to restore those saved choices.
            exportar otra = Abrir<exportar>();
            Assert.Equal("J-3er Año", Combo(otra, "grado").Text);
            Assert.Equal("5-Educ.Media General", Combo(otra, "mencion").Text);
            Assert.Equal("A", Combo(otra, "seccion").Text);
            Assert.Equal("Apellido", Combo(otra, "orden").Text);
        }

        [Fact]
        public void OrdenPorCedulaYActualizaLasOpciones()
        {
            exportar f = Abrir<exportar>();
            // Saving twice on the same screen must update the one EXP row rather than add another.
            Grabar(f, "5-Educ.Media General", "J-3er Año", "A", "Apellido");
            Assert.Empty(Grabar(f, "5-Educ.Media General", "J-3er Año", "A", "Cédula"));

            Dictionary<string, string> c = Celdas("datosmatric.xlsx");
            // Ordering by cédula puts 29888777 first, the reverse of the apellido order in the
            // first test.
            Assert.Equal("29888777", c["A7"]);
            Assert.Equal("ZAMORA", c["E7"]);
            Assert.Equal("Aragua ", c["H7"]);
            Assert.Equal("30111222", c["A8"]);
            Assert.Equal(new[] { "EXP|Cédula" }, Filas("SELECT codigo,op_4 FROM opciones"));
        }

        [Fact]
        public void CamposEnBlancoOSinMatriculaNoExportan()
        {
            exportar f = Abrir<exportar>();
            // An empty sección stops the export with the blank-fields message.
            Assert.Equal(new[] { "No debe dejar campos en blanco..." }, Grabar(f, "5-Educ.Media General", "J-3er Año", "", "Cédula"));
            // No matricula row has grado K, so nothing matches.
            Assert.Equal(new[] { "No hay registros en matrícula con esta condición..." }, Grabar(f, "5-Educ.Media General", "K-4to Año", "A", "Cédula"));
            // Neither failure may write the workbook or save options.
            Assert.False(File.Exists(Path.Combine("C", "datosmatric.xlsx")));
            Assert.Empty(Filas("SELECT * FROM opciones"));
        }

        /// <summary>
        /// Collects columns A to X of one row, the 24 columns the export fills.
        /// </summary>
        private static string[] Fila(Dictionary<string, string> c, int fila)
        {
            string[] valores = new string[24];
            for (int i = 0; i < 24; i++)
            {
                valores[i] = c[(char)('A' + i) + fila.ToString()];
            }
            return valores;
        }
    }
}
