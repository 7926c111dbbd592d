/* Stand-in for the ERP's programs ObsaRix.exe (and, copied under that name, TryERP.exe): a native program that stays running until ended, so Process.GetProcesses shows it by its file name under Mono. */
#include <unistd.h>

int main(void)
{
    for (;;)
        pause();
}
