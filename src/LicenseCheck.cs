/*
 * Lists five check results on one line; OK is 0 and NOTSET is 4.
 */
namespace LorlaRo
{
   public enum LicenseCheck { OK, HACKED, NOCOMMUNICATION, MACHINE,NOTSET };
}
