/*
 * Attribute holding a label fixed at construction; its private setter keeps it read-only outside
 * the class.
 */
namespace Lorvazo.Shared.GlobalAttributes
{
    public class DisplayNameAttribute : Attribute
    {
        public DisplayNameAttribute(string DisplayName)
        {
            this.DisplayName = DisplayName;
        }
        public string DisplayName { get; private set; }
    }
}
