/*
 * Opens each of the three screens and checks the lists their combos offer, which the other test
 * classes rely on when they set combo text.
 */
using Xunit;

namespace sigesco.Tests
{
    public class InicioTests : Pantalla
    {
        [Fact]
        public void LaVentanaPrincipalAbreCadaPantallaConSusListas()
        {
            exportar exp = Abrir<exportar>();
            Assert.Equal(new[] { "*-Primaria", "5-Educ.Media General" }, Items(exp, "mencion"));
            Assert.Equal(new[] { "A-1er Grado", "H-1er Año", "J-3er Año", "K-4to Año" }, Items(exp, "grado"));
            // Only the counts of secciones and months are checked, not their texts.
            Assert.Equal(13, Items(exp, "seccion").Count);
            Assert.Equal(new[] { "Cédula", "Apellido" }, Items(exp, "orden"));

            promedios prom = Abrir<promedios>();
            Assert.Equal(new[] { "5-Educ.Media General" }, Items(prom, "mencion"));
            Assert.Equal(new[] { "J-3er Año", "K-4to Año" }, Items(prom, "grado"));

            resumenaut res = Abrir<resumenaut>();
            Assert.Equal(new[] { "H-1er Año", "J-3er Año", "K-4to Año" }, Items(res, "grado"));
            Assert.Equal(new[] { "2022", "2023" }, Items(res, "anoes"));
            Assert.Equal(12, Items(res, "mes").Count);
            // The va list starts at 20 and counts down.
            Assert.Equal(new[] { "20", "19", "18" }, Items(res, "va"));
        }
    }
}
