/*
 * Declares three modes; since no values are given, they number 0 to 2.
 */
namespace LorlaRo
{
    public enum CommsMode
    {
        ReadAuditLog,
        Program,
        ReadConfig
    }
}
