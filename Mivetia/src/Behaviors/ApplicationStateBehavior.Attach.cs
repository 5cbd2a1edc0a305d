using System;
using Xamarin.Forms;

namespace Mivetia.Behaviors
{
    /// <summary>
    /// How the states listed in States are checked against the application state.
    /// </summary>
    public enum ApplicationStateBehaviorRuleType
    {
        HasAll = 0,
        HasOne = 1,
        HasNone = 2,
    }

    public abstract partial class ApplicationStateBehavior<T>
    {
        /// <summary>
        /// The application state service is taken once, at the first attach.
        /// </summary>
        IApplicationStateService _StateService;

        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);

            _AssociatedObject = bindable;
            if (_StateService == null)
            {
                _StateService = Framework.Services.Container().Resolve<IApplicationStateService>();
            }
            if (_StateService != null)
            {
                _StateService.StateChanged += ApplicationStateBehavior_StateChanged;
            }

            Update();
        }

        protected override void OnDetachingFrom(T bindable)
        {
            if (_StateService != null)
            {
                _StateService.StateChanged -= ApplicationStateBehavior_StateChanged;
            }
            _AssociatedObject = null;

            base.OnDetachingFrom(bindable);
        }

        /// <summary>
        /// Checks Rule on the states of States (separated by commas, semicolons or spaces),
        /// reverses the outcome when Reverse is set and hands it to DoUpdate. Does nothing while
        /// detached or without a state service.
        /// </summary>
        void Update()
        {
            if (_AssociatedObject == null || _StateService == null)
            {
                return;
            }

            if (_StatesAsArray == null)
            {
                _StatesAsArray = (_States ?? string.Empty).Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            }

            bool l_RuleIsValide;
            switch (_Rule)
            {
                case ApplicationStateBehaviorRuleType.HasOne:
                    l_RuleIsValide = _StateService.HasOne(_StatesAsArray);
                    break;
                case ApplicationStateBehaviorRuleType.HasNone:
                    l_RuleIsValide = _StateService.HasNone(_StatesAsArray);
                    break;
                default:
                    l_RuleIsValide = _StateService.HasAll(_StatesAsArray);
                    break;
            }

            if (_Reverse)
            {
                l_RuleIsValide = !l_RuleIsValide;
            }

            DoUpdate(l_RuleIsValide);
        }
    }
}
