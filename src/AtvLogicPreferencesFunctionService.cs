using System;

using ArchitectureLayer.Architecture;

using DD.SysDev.Device;

using AtvLogicComFmk;

namespace AtvLogicFunctionsFmkHmi.Functions
{
    /// <summary>
    /// Fonction de service anfichage du panel de préférences.
    /// </summary>
    public class AtvLogicPreferencesFunctionService : FunctionService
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
        /// Identifiant du bouton préférences.
        /// </summary>
        public const String FunctionModelIdConstant = "AtvLogicPreferencesFunctionService";

        /// <summary>
        /// Identifiant du service préférences.
        /// </summary>
        public const String ServiceIdConstant = "AtvLogicPreferencesFunctionService";

        /// <summary>
        /// Identifiant du panel de préférences.
        /// </summary>
        public const String PanelIdConstant = "AtvLogicConfigureDialogBox";

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Constructeur avec copie de fonction de service.
        /// </summary>
        /// <param name="serviceOwner">Le service appelant.</param>
        public AtvLogicPreferencesFunctionService(IArchitectureElement serviceOwner) : base(FunctionModelIdConstant, ServiceIdConstant, serviceOwner)
        {
        } // End of AtvLogicPreferencesFunctionService

        #endregion

        #region PROTECTED

        /// <summary>
        /// Asks the ComFmk manager to open the preferences panel and returns its Boolean result
        /// unchanged.
        /// </summary>
        protected override Boolean ExecuteFunction()
        {
            // Sends PanelIdConstant, not the service id, so the command id here is
            // "AtvLogicConfigureDialogBox". FunctionModelIdConstant and ServiceIdConstant only
            // register the service with the base. Changing PanelIdConstant changes which command
            // the manager receives.
            return kernel.ElementsProvider.GetElement<AtvLogicComFmkBrick>(AtvLogicBrickPath).ComFmkManager.ExecuteCommandMenu(PanelIdConstant);
        }

        #endregion
    }
}
