/*
 * Lists five kinds; NotSupported comes first, so it is the default value 0.
 */
namespace LorlaRo
{
    public enum IButtonType
    {
        NotSupported,
        UserKey,
        Time,
        UserManagement,
        AuditEvents
    }
}
