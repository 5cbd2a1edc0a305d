using Mivetia;
using System;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Base class for the AppLogicViewModel.
    /// </summary>
    public abstract class AppLogicViewModelBase : ViewModel
    {
        #region Constructor, Initialization or Termination



        /// <summary>
        /// Default constructor.
        /// </summary>
        protected AppLogicViewModelBase()
        {
        }




        #endregion

        #region Properties











        #endregion

        #region Notify Property change Methodss




        #endregion
        #region Watch Collections



        #endregion


        #region Property Change Event Listeners





        #endregion


        #region Command Action Methods




        #region Debug LogicConnector methods


        #endregion
        #endregion


        #region External Events



        #region Attached Events


        #endregion
        #endregion

        #region Partial methods







        #endregion



    }
}
