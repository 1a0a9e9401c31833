/*
 * Grades a message as information, warning or error, in order.
 */
namespace QUADELIA
{
    public enum ErrorMessageType { Information, Warning, Error };
}
