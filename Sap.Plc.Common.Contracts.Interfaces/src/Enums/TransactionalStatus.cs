/*
 * Marks an entity as unchanged, updated, created or deleted.
 */
namespace Sap.Plc.Common.Contracts.Interfaces.Enums
{
    public enum TransactionalStatus
    {
        Unchanged,
        Updated,
        Created,
        Deleted
    }
}
