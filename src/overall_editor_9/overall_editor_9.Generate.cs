/*
 * Clears RatingsBox, then runs one of two click handlers chosen by PositionState.
 */
namespace overall_editor_9
{
public partial class overall_editor_9
{
    public static void myclick1()
    {
        RatingsBox.Text = "";
        // Case-sensitive exact match; any other value, null included, runs MyClick.
        if (PositionState == "Position=5")
            myclickvratari();
        else
            MyClick();
    }
}
}
