using System;
using ArchitectureLayer.Architecture;
using DD.SysDev.Device;
using AtvLogicComFmk;

namespace AtvLogicFunctionsFmkHmi.Functions
{
    /// <summary>
    /// Password command service. The class name differs from the ids it registers, which begin
    /// with "AtvLogicPassWord".
    /// </summary>
    public class PasswordFunctionService : FunctionService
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
        /// Identifiant du bouton mot de passe.
        /// </summary>
        public const String FunctionModelIdConstant = "AtvLogicPassWordFunctionService";

        /// <summary>
        /// Identifiant du service mot de passe.
        /// </summary>
        public const String ServiceIdConstant = "AtvLogicPassWordFunctionService";

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Constructeur avec copie de fonction de service.
        /// </summary>
        /// <param name="serviceOwner">Le service appelant.</param>
        public PasswordFunctionService(IArchitectureElement serviceOwner) : base(FunctionModelIdConstant, ServiceIdConstant, serviceOwner)
        {
        } // End of PasswordFunctionService

        #endregion

        #region PROTECTED

        /// <summary>
        /// Returns the ComFmk manager's Boolean result for the password command unchanged.
        /// </summary>
        protected override Boolean ExecuteFunction()
        {
            // Sends the inherited functionModelId, for which the constructor passes
            // FunctionModelIdConstant to the base. Renaming that constant therefore changes the
            // command id the manager receives.
            return kernel.ElementsProvider.GetElement<AtvLogicComFmkBrick>(AtvLogicBrickPath).ComFmkManager.ExecuteCommandMenu(functionModelId);
        }

        #endregion
    }
}
