#region Namespaces


#endregion

namespace SolvoVio.Common.ViewModels
{
    /************************************************************************************/
    /********************** Classe métier : Convive **********************/
    /***********************************************************************************/

    /// <summary>
    /// Représente la ViewModel pour le modèle d'encapsulation <see cref="Convive"/>.
    /// </summary>
    /// <remarks>
    /// Il est déconseillé de modifier le contenu de cette classe afin de permettre la régénération du fichier par Mivetia.MDA.Transformation.
    /// </remarks>
    public class ConviveViewModel : ConviveViewModelBase
    {
    }
}
