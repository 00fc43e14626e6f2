/*
 * Exception whose message is the name of a missing component.
 */
namespace Tomato.Exceptions
{
    public class NotFoundComponentException : Exception
    {
        public NotFoundComponentException(string componentName) : base(componentName) { }
    }
}
