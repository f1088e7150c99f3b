/*
 * Echoes a string back with a fixed suffix appended.
 */
namespace BusinessClassLibrary1
{
    public class BusinessEcho
    {
        public static string BusinessMethod(string parm1)
        {
            // A null parm1 returns only the suffix, leading space included.
            return parm1 + " Returned by Business layer.";
        }
    }
}
