/*
 * Two feed environments; Test is zero, so an unset value means Test.
 */
namespace Rensalio.Sports
{
    public enum FeedType
    {
        Test,
        Production
    }
}
