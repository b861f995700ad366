/*
 * Names four arithmetic operators; None is zero, so it is the default.
 */
namespace Rensalio.Sports
{
    internal enum ArithmeticOperator
    {
        None,
        Addition,
        Subtraction,
        Multiplication,
        Division
    }
}
