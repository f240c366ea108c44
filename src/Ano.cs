/*
 * Public static strings shared program-wide; any class may read or overwrite them.
 */
namespace sigesco
{
    class Ano
    {
        public static string Escolar = "2022-2023";
        public static string BuscarId = "";
        public static string Codprofesor = "";
        public static string Unidad = "C";

        /// <summary>
        /// Slash-separated entries, each a code and label joined by a hyphen.
        /// </summary>
        public static string Menciones = "*-Primaria/5-Educ.Media General";
    }
}
