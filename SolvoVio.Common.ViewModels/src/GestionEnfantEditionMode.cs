/*
 * Two-state edit mode: Add for creating an entry, Edit for changing an existing one.
 */
namespace SolvoVio.Common.ViewModels
{
    public enum GestionEnfantEditionMode
    {
        Add,
        Edit
    }
}
