using Mivetia;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for choosing a dish to order, either in a card case or in a set menu (formule)
    /// case.
    /// </summary>
    public interface IRecetteOrderViewModel : IViewModel, IObservableObject
    {

        //Nom de la composante dans le cas d'une case carte
        String ComposanteNameCaseCarte { get; set; }

        //Nom de la composante dans le case d'une case formule
        // Une formule se coupe en trois composantes qui auront le même nom pour pouvoir utiliser la même page (entrée, plat, dessert)
        String ComposanteNameCaseFormule { get; set; }

        // La composante de la formule sélectionnée
        FormuleSimpleComposanteViewModel FormuleSimpleComposante { get; set; }

        /// <summary>
        /// Header text shown in the set menu case.
        /// </summary>
        string HeaderFormule { get; set; }

        // Détermine s'il s'agit d'une case formule
        bool IsFormuleCase { get; set; }

        // Commande possible
        bool IsOrderable { get; set;}

        // Seuil de la zone de restauration dans laquelle on se trouve pour savoir si avertissement de commande limitée
        int ZRCommandeSeuilAlertDisponibility { get; set; }

        // Liste des categories composantes de recettes
        ObservableCollection<ComposanteRecetteViewModel> ListComposanteRecette { get; }

        // Liste des recettes d'une composante de recettes
        ObservableCollection<RecetteViewModel> ListRecettesCaseCarte { get; }
    
        // Valeur du stepper
        int NumberOfOrderedItems { get; set; }

        // Composante de recette séléctionnée
        ComposanteRecetteViewModel SelectedComposanteRecette { get; set; }

        //Date de commande selectionnée
        OrderDatesViewModel SelectedDate { get; set; }

        // Formule simple sélectionnée
        FormuleSimpleViewModel SelectedFormule { get; set; }
        
        // Recette sélectionnée
        RecetteViewModel SelectedRecette { get; set; }

        // Index de la catégorie de plat du genre Plat(entrée, plat, dessert) Utilisé dans le cas d'une case formule uniquement
        int SelectedRecetteCaseFormuleId { get; set; }

        // Commande du bouton ViewCart
        IDelegateCommand ViewCartCommand { get; }

        /// <summary>
        /// Restaurant area the order is placed in; set by the prepare methods.
        /// </summary>
        HomeZRViewModel SelectedZR { get; set; }

        // Passage de la commande pour la case formule
        Task OrderInCaseFormuleClick(string recetteId);

        // Préparation du composant lorsqu'il s'agit d'une case formule
        Task<bool> PrepareRecetteOrderVMCaseFormule(FormuleSimpleViewModel selectedFormule, HomeZRViewModel selectedZR, OrderDatesViewModel selectedDate);

        // Préparation du composant lorsqu'il s'agit d'une case carte
        Task<bool> PrepareRecetteOrderVMCaseCarte(HomeZRViewModel selectedZR, OrderDatesViewModel selectedDate, ComposanteRecetteViewModel selectedComposanteRecette);

        // Commmande du clique sur la composante d'une recette pour en choisir une autre
        Task ChangeCarteClick(int composanteRecetteId);

        // Commmande du clique sur la recette
        Task RecetteOrderByIdClick(string recetteId, int numberOfOrders);

        // Commande du clique pour aller sur la page détails recettes
        Task GetInfoRecetteClick(string recetteId, bool isFormule);

        // titre des la page
        string PageNameValue { get; set; }

        // nombre de recette dans la liste
        int ListRecettesCaseCarteCount { get; set; }

        /// <summary>
        /// Reloads the recipe components for the current selection.
        /// </summary>
        Task UpdateComposanteRecette();
    }
}
