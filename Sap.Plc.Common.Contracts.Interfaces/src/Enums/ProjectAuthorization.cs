namespace Sap.Plc.Common.Contracts.Interfaces.Enums
{
  public enum ProjectAuthorization
  {
    // ReadOnly
    Read = 0,

    // SAME AS Project Editor
    Edit = 1,

    // CHANGED FROM Project Edit (old name)
    FullEdit = 2,

    // SAME AS Project Admin
    Admin = 3,

    Undefined = 4
  }
}
