/*
 * Five update outcomes; FAILED is zero, so an unset value reads as FAILED.
 */
namespace Rensalio.Sports
{
    public enum EUpdateStatus
    {
        FAILED,
        HOMEOK,
        AWAYOK,
        OK,
        NOINFO
    }
}
