/*
 * Stand-in for ole32.dll's Running Object Table, which the program searches for a running LogicLab
 * (GetRunningObjectTable, then IEnumMoniker.Next over the table: CUtilityDesktop.CentralExport.cs, SearchROTObject).
 * Mono has no ole32, and it cannot hand a running object through that lookup: it calls a native table's
 * methods, but does not copy back the [Out] IMoniker[] that IEnumMoniker.Next fills, so the program's moniker
 * stays null whatever a table lists. This stand-in therefore answers "no running object table" (E_NOTIMPL, no
 * table), and the program takes its own path for that: no LogicLab instance is found.
 * Mono finds it for [DllImport("ole32.dll")] as libole32.so in the program's folder (Configuratore.csproj copies
 * it there).
 * Build: gcc -shared -fPIC -O2 -o stubs/Ole32/libole32.so stubs/Ole32/ole32.c
 */
#define E_NOTIMPL ((int)0x80004001)

int GetRunningObjectTable(unsigned int reserved, void **prot)
{
    *prot = 0;
    return E_NOTIMPL;
}
