/*
 * Delegate type for void methods that take one integer argument, levelRange.
 */
namespace Online_RenveLin
{
    delegate void comboBox_LevelRange_SelectionChangeCommittedPHDelegate(int levelRange);
}
