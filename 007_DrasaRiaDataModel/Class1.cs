/*
 * Declares an empty public class with no members or behaviour.
 */
namespace Drasaria.DataModel
{
    public class Class1
    {
    }
}
