/*
 * Serves as the shared base for a home screen view model, exposing the child view models, display
 * flags and two commands that a derived class fills in. Each public property carries the
 * DependsOn("IsInitialized") attribute. OnInitialize builds both commands and sets the starting
 * flags. Each command routes its execute and can-execute calls through a private handler to a
 * protected hook. The execute hooks are abstract and the can-execute hooks are virtual.
 */
using SolvoVio.Common.Models;

using SolvoVio.Common.Services;


using Mivetia;

using Mivetia.AddInView;

using Mivetia.MicroFramework;


using Mivetia.Contracts;
using Plugin.Permissions.Abstractions;


namespace SolvoVio.Common.ViewModels

{
    public abstract class HomeViewModelBase : ViewModel

    {


        [DependsOn("IsInitialized")]
        public InfosLogicViewModel News { get; set; }

        [DependsOn("IsInitialized")]
        // Propriété PASSERELLE vers la class de ViewModel "RestaurantZoneViewModel"  
        public RestaurantZoneViewModel RestaurantZoneVM { get; set; }


        [DependsOn("IsInitialized")]
        // Propriété PASSERELLE vers la class de ViewModel "BadgeViewModel"  
        public IBadgeViewModel BadgeVM { get; set; }

        [DependsOn("IsInitialized")]
        public ContextLogicViewModel ContextViewModel { get; set; }


        [DependsOn("IsInitialized")]
        public bool IsLoaded { get; set; }

        [DependsOn("IsInitialized")]
        public bool IsBusy { get; set; }

        [DependsOn("IsInitialized")]
        public string Theme { get; set; }


        [DependsOn("IsInitialized")]
        public bool ReloadBadgeValue { get; set; }


        [DependsOn("IsInitialized")]
        public ISondageViewModel SondageViewModel { get; set; }

        [DependsOn("IsInitialized")]
        public ISecondBurgerViewModel SecondBurgerVM { get; set; }



        [DependsOn("IsInitialized")]
        public bool IsClientLogo { get; set; }

        [DependsOn("IsInitialized")]
        public string ClientLogoPath { get; set; }


        [DependsOn("IsInitialized")]
        public IDelegateCommand BadgeServiceCommand { get; private set; }

   

        [DependsOn("IsInitialized")]
        public IDelegateCommand ContactZRCommand { get; private set; }


        /// <summary>
        /// Calls the base first, then creates the commands. Both commands stay null until this
        /// runs.
        /// </summary>
        protected override void OnInitialize()

        {

            base.OnInitialize();

            this.BadgeServiceCommand = new DelegateCommand(BadgeServiceCommand_CanExecute, BadgeServiceCommand_Execute);

        
   
            this.ContactZRCommand = new DelegateCommand(ContactZRCommand_CanExecute, ContactZRCommand_Execute);

            this.IsBusy = false;


            // Starts true; nothing in this class sets it back to false.
            this.ReloadBadgeValue = true;
        }

     

        /// <summary>
        /// Passed to DelegateCommand as the execute handler. It forwards the parameter unchanged to
        /// the subclass hook.
        /// </summary>
        private void BadgeServiceCommand_Execute(object p_Parameter)

        {
            object param = p_Parameter;

            this.OnBadgeServiceCommand_Execute(param);

        }




        /// <summary>
        /// Every concrete home view model must say what the badge service command does.
        /// </summary>
        protected abstract void OnBadgeServiceCommand_Execute(object p_Parameter);


        private bool BadgeServiceCommand_CanExecute(object p_Parameter)

        {

            object param = p_Parameter;

            return OnBadgeServiceCommand_CanExecute(param);

        }


        /// <summary>
        /// Returns true by default, so the command can always run. Override it to return false and
        /// disable the command.
        /// </summary>
        protected virtual bool OnBadgeServiceCommand_CanExecute(object p_Parameter)

        {

            return true;

        }








        /// <summary>
        /// Passes the parameter through unchanged, like the badge handler does.
        /// </summary>
        private void ContactZRCommand_Execute(object p_Parameter)

        {
            object param = p_Parameter;

            this.OnContactZRCommand_Execute(param);


        }




        /// <summary>
        /// Each derived class supplies the ContactZR action.
        /// </summary>
        protected abstract void OnContactZRCommand_Execute(object p_Parameter);

     


        private bool ContactZRCommand_CanExecute(object p_Parameter)

        {

            object param = p_Parameter;

            return OnContactZRCommand_CanExecute(param);

        }



        /// <summary>
        /// Returns true by default, so ContactZRCommand is always enabled unless a derived class
        /// overrides this.
        /// </summary>
        protected virtual bool OnContactZRCommand_CanExecute(object p_Parameter)

        {

            return true;

        }







    }



}
