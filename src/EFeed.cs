/*
 * Three feed kinds with lowercase member names; stats is the zero default.
 */
namespace Rensalio.Sports
{
    public enum EFeed
    {
        stats, matchEvent, matchEventStats
    }
}
