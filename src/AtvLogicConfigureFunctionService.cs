using System;

using ArchitectureLayer.Architecture;

using DD.SysDev.Device;

using AtvLogicComFmk;

namespace AtvLogicFunctionsFmkHmi.Functions
{
    /// <summary>
    /// Fonction de service de configuration.
    /// </summary>
    public class AtvLogicConfigureFunctionService : FunctionService
    {
        #region CONSTANTS

        /// <summary>
        /// Message indiquant que la brique AtvLogic n'existe pas.
        /// </summary>
        private const String AtvLogicBrickNotNullMessage = "The AtvLogic brick does not exist";

        /// <summary>
        /// Message indiquant que le ComFmk n'existe pas. En effet, si la brique n'existe pas, le ComFmk non plus.
        /// </summary>
        private const String ComFmkNotNullMessage = "The ComFmk does not exist, the AtvLogic brick is not initialized";

        /// <summary>
        /// Identifiant module d'AtvLogic.
        /// </summary>
        private const String AtvLogicBrickPath = "ATV32#DEV#Drive#AtvLogicComFmkmodule.AtvLogicComFmkBrick";

        /// <summary>
        /// Identifiant du bouton config.
        /// </summary>
        public const String FunctionModelIdConstant = "AtvLogicConfigureFunctionService";

        /// <summary>
        /// Identifiant du service config.
        /// </summary>
        public const String ServiceIdConstant = "AtvLogicConfigureFunctionService";

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Constructeur avec copie de fonction de service.
        /// </summary>
        /// <param name="serviceOwner">Le service appelant.</param>
        public AtvLogicConfigureFunctionService(IArchitectureElement serviceOwner) : base(FunctionModelIdConstant, ServiceIdConstant, serviceOwner)
        {
        } // End of AtvLogicConfigureFunctionService

        #endregion

        #region PROTECTED

        /// <summary>
        /// Forwards the configuration command to the ComFmk manager of the AtvLogic brick and
        /// returns the manager's Boolean result as is.
        /// </summary>
        protected override Boolean ExecuteFunction()
        {
            // Sends the inherited functionModelId rather than a constant. The constructor hands
            // FunctionModelIdConstant to the base as that id. It differs from the preferences
            // panel id "AtvLogicConfigureDialogBox", so the two commands reach the manager as
            // distinct ids.
            return kernel.ElementsProvider.GetElement<AtvLogicComFmkBrick>(AtvLogicBrickPath).ComFmkManager.ExecuteCommandMenu(functionModelId);
        }

        #endregion
    }
}
