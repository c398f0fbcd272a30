/*
 * Declares an empty public class with no members or behaviour.
 */
namespace DrasaRia.DataDAL
{
    public class Class1
    {
    }
}
