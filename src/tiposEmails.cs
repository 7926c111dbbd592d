/*
 * Three e-mail kinds, named Backup, EnvioNuvem and Exception.
 */
namespace atualizadorNFeBasico
{
    public enum tiposEmails
    {
        Backup,
        EnvioNuvem,
        Exception
    }
}
