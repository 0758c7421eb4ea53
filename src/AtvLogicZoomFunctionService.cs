using System;

using ArchitectureLayer.Architecture;

using DD.SysDev.Device;

using AtvLogicComFmk;

namespace AtvLogicFunctionsFmkHmi.Functions
{
    /// <summary>
    /// Fonction de service de zoom.
    /// </summary>
    public class AtvLogicZoomFunctionService : FunctionService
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
        /// Identifiant du bouton zoom.
        /// </summary>
        public const String FunctionModelIdConstant = "AtvLogicZoomFunctionService";

        /// <summary>
        /// Identifiant du service zoom.
        /// </summary>
        public const String ServiceIdConstant = "AtvLogicZoomFunctionService";

        /// <summary>
        /// Je mets la meme chose que le serviceId nikel
        /// </summary>
        public const String PanelIdConstant = "AtvLogicZoomFunctionService";

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Constructeur avec copie de fonction de service.
        /// </summary>
        /// <param name="serviceOwner">Le service appelant.</param>
        public AtvLogicZoomFunctionService(IArchitectureElement serviceOwner)
            : base(FunctionModelIdConstant, ServiceIdConstant, serviceOwner)
        {
        } // End of AtvLogicZoomFunctionService

        #endregion

        #region PROTECTED

        /// <summary>
        /// Forwards the zoom command to the ComFmk manager of the AtvLogic brick and returns the
        /// manager's Boolean result unchanged. This class adds no handling of its own.
        /// </summary>
        protected override Boolean ExecuteFunction()
        {
            // Sends ServiceIdConstant, which holds the same string as FunctionModelIdConstant and
            // PanelIdConstant. The brick is looked up again through AtvLogicBrickPath on every
            // call.
            return kernel.ElementsProvider.GetElement<AtvLogicComFmkBrick>(AtvLogicBrickPath).ComFmkManager.ExecuteCommandMenu(ServiceIdConstant);
        }

        #endregion
    }
}
