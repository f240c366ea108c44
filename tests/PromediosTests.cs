/*
 * Checks the promedios screen. The constructor seeds the school name, a pensum of three J subjects
 * and one K subject, four students of whom two are enrolled in J section A, and their grades. Each
 * test saves through Grabar and then reads promedios.xlsx and the opciones table, and the expected
 * averages show how grades are counted against the pensum of the chosen grado.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace sigesco.Tests
{
    public class PromediosTests : Pantalla
    {
        public PromediosTests()
        {
            Sql("INSERT INTO colegio VALUES ('U.E. Los Próceres')");
            Sql("INSERT INTO pensum VALUES ('5','J','MAT'),('5','J','CAS'),('5','J','BIO'),('5','K','FIS')");
            Sql("INSERT INTO estudiantes (cedula,nombre,apellido) VALUES (30111222,'ANA','PEREZ'),(29888777,'LUIS','ZAMORA'),(31000000,'EVA','ARAY'),(32000000,'JUAN','BRITO')");
            Sql("INSERT INTO matricula (cedmat,anoescolar,mencion,grado,seccion) VALUES " +
                "(30111222,'2022-2023','5-Educ.Media General','J','A'),(29888777,'2022-2023','5-Educ.Media General','J','A')");
            // 30111222 has a non-numeric BIO grade and 29888777 has a FIS grade outside the J
            // pensum, so both cases feed the J averages.
            Sql("INSERT INTO regnotas (cedula,codmat,nota) VALUES (30111222,'MAT','15'),(30111222,'CAS','17'),(30111222,'BIO','I')," +
                "(29888777,'MAT','18'),(29888777,'CAS','20'),(29888777,'BIO','16'),(29888777,'FIS','02')");
        }

        [Fact]
        public void EscribeLosPromediosYGuardaLasOpciones()
        {
            Assert.Empty(Grabar(Abrir<promedios>(), "5-Educ.Media General", "J-3er Año", "A", "Cédula"));

            Dictionary<string, string> c = Celdas("promedios.xlsx");
            Assert.Equal("U.E. Los Próceres", c["A1"]);
            Assert.Equal("Grado: J-3er Año", c["A4"]);
            Assert.Equal("PROMEDIO", c["D6"]);
            // 29888777: (18 + 20 + 16) / 3 = 18.000, with FIS left out. Ordering by cédula puts
            // this row first.
            Assert.Equal(new[] { "29888777", "ZAMORA", "LUIS", "18.000" }, new[] { c["A7"], c["B7"], c["C7"], c["D7"] });
            // 30111222: (15 + 17) / 3 = 10.667, so the non-numeric BIO adds nothing yet still
            // counts among the three subjects.
            Assert.Equal(new[] { "30111222", "PEREZ", "ANA", "10.667" }, new[] { c["A8"], c["B8"], c["C8"], c["D8"] });
            // The PROM opciones row keeps grado, mención, sección and orden, and a reopened screen
            // restores orden.
            Assert.Equal(new[] { "PROM|J-3er Año|5-Educ.Media General|A|Cédula" }, Filas("SELECT codigo,op_1,op_2,op_3,op_4 FROM opciones"));
            Assert.Equal("Cédula", Combo(Abrir<promedios>(), "orden").Text);
        }

        [Fact]
        public void NotasFueraDeRangoSeDejanYSinNotasQuedaEnBlanco()
        {
            // Section B holds two students who are not in section A.
            Sql("INSERT INTO matricula (cedmat,anoescolar,mencion,grado,seccion) VALUES " +
                "(31000000,'2022-2023','5-Educ.Media General','J','B'),(32000000,'2022-2023','5-Educ.Media General','J','B')");
            // 32000000 has a non-numeric MAT, an out-of-range 25 and a valid 12, and 31000000 has
            // only the non-numeric X.
            Sql("INSERT INTO regnotas (cedula,codmat,nota) VALUES (32000000,'MAT','IN'),(32000000,'CAS','25'),(32000000,'BIO','12'),(31000000,'MAT','X')");

            Assert.Empty(Grabar(Abrir<promedios>(), "5-Educ.Media General", "J-3er Año", "B", "Apellido"));

            Dictionary<string, string> c = Celdas("promedios.xlsx");
            // 31000000 comes first by apellido ARAY and is expected to get a blank average.
            Assert.Equal(new[] { "31000000", "" }, new[] { c["A7"], c["D7"] });
            // The expected 6.000 equals 12 / 2, which fits the 25 being left out and IN adding
            // nothing.
            Assert.Equal(new[] { "32000000", "6.000" }, new[] { c["A8"], c["D8"] });
        }

        [Fact]
        public void CamposEnBlancoSinMatriculaOSinPensumNoEscriben()
        {
            promedios f = Abrir<promedios>();
            // A blank orden gives the blank-fields message.
            Assert.Equal(new[] { "No debe dejar campos en blanco..." }, Grabar(f, "5-Educ.Media General", "J-3er Año", "A", ""));
            Assert.Equal(new[] { "No hay registros en matrícula con esta condición..." }, Grabar(f, "5-Educ.Media General", "K-4to Año", "A", "Cédula"));
            // A K enrolment now exists but the K pensum is emptied, so the run fails on the pensum
            // message instead.
            Sql("INSERT INTO matricula (cedmat,anoescolar,mencion,grado,seccion) VALUES (31000000,'2022-2023','5-Educ.Media General','K','A')");
            Sql("DELETE FROM pensum WHERE grado='K'");
            Assert.Equal(new[] { "No hay registros en pensum con esta condición..." }, Grabar(f, "5-Educ.Media General", "K-4to Año", "A", "Cédula"));
            // No failure writes the workbook or saves options.
            Assert.False(File.Exists(Path.Combine("C", "promedios.xlsx")));
            Assert.Empty(Filas("SELECT * FROM opciones"));
        }
    }
}
