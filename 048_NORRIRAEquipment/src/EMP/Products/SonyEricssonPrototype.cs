/*
 * Adds nothing to Prototype; its constructor is empty.
 */
using NORRIRA.Equipment.EMP.Products;

namespace NORRIRA.Equipment.EMP.Products
{
    internal class SonyEricssonPrototype : Prototype
    {
        public SonyEricssonPrototype()
        {
        }
    }
}
