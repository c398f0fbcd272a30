/*
 * Empty class whose constructor does nothing and holds no state.
 */
namespace DrasaRia.DataBLL
{
    public class Class1
    {
         public Class1()
        {

        }
    }
}
