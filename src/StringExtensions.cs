/*
 * Counts matches that do not overlap: each search resumes just past the previous match, so "aa" in
 * "aaaa" gives 2, not 3.
 */
namespace atualizadorNFeBasico
{
    public static class StringExtensions
    {
        public static int CountOccurrences(this string texto, string procurado)
        {
            int quantidade = 0;
            for (int i = texto.IndexOf(procurado); i >= 0; i = texto.IndexOf(procurado, i + procurado.Length))
                quantidade++;
            return quantidade;
        }
    }
}
