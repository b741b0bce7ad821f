/*
 * Delegate type for void methods that take four integers: phMax, phMin, dkMax, dkMin.
 */
namespace Online_RenveLin.SubClass
{
    delegate void ChangeKiseiDelegate(int phMax, int phMin, int dkMax, int dkMin);
}
