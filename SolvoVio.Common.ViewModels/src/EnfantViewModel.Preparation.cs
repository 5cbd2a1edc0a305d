namespace SolvoVio.Common.ViewModels
{
  using Common.Models;
  using Common.ViewModels.Properties;
  using Plugin.Permissions.Abstractions;

  /// <summary>
  /// Représente la partie declartion et intialisation du ViewModel
  /// </summary>
  public partial class EnfantViewModel : EnfantViewModelBase
  {
    #region Properties

    /// <summary>
    /// Flag pour Gerer l'état de préparation
    /// </summary>
    private bool _IsInPreparation = false;

    /// <summary>
    /// Memento pour sauvegarder l'etat avant la modification
    /// </summary>
    private Mivetia.Memento _Memento;
    #endregion
  }
}
