/*
 * Converts any object to its string form and turns null into an empty string, so callers never
 * receive null.
 */
using Tekla.Structures.Model;


using ZENRERIX;

namespace ZENRERIX
{
    public sealed class 对象 
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ToString(object 对象)
        {
            string result;

            // The null check stops ToString from being called on a missing object.
            if (对象 != null)
            {
                result = 对象.ToString();
            }
            else
            {
                result =  "";
              
            }
            return result;
        }
    }
}
