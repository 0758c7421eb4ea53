/*
 * Runs the "AtvLogicPasteFunctionService" command through the AtvLogic communication manager each
 * time this function service executes, handing back that command's Boolean result.
 */
using System;

using ArchitectureLayer.Architecture;

using DD.SysDev.Device;

using AtvLogicComFmk;

namespace AtvLogicFunctionsFmkHmi.Functions.Edition
{
    /// <summary>
    /// Fonction de service de coller fb.
    /// </summary>
    public class AtvLogicPasteFunctionService : FunctionService
    {
        #region CONSTANTS

        private const String AtvLogicBrickNotNullMessage = "The AtvLogic brick does not exist";

        private const String ComFmkNotNullMessage = "The ComFmk does not exist, the AtvLogic brick is not initialized";

        /// <summary>
        /// Key handed to ElementsProvider.GetElement to find the AtvLogicComFmkBrick; it is
        /// resolved again on every execution.
        /// </summary>
        private const String AtvLogicBrickPath = "ATV32#DEV#Drive#AtvLogicComFmkmodule.AtvLogicComFmkBrick";

        /// <summary>
        /// Serves as the function model id for the base constructor and as the command name passed
        /// to ExecuteCommandMenu.
        /// </summary>
        public const String FunctionModelIdConstant = "AtvLogicPasteFunctionService";

        /// <summary>
        /// Carries the same value as FunctionModelIdConstant; here only the base constructor uses
        /// it.
        /// </summary>
        public const String ServiceIdConstant = "AtvLogicPasteFunctionService";

        #endregion

        #region CONSTRUCTORS

        public AtvLogicPasteFunctionService(IArchitectureElement serviceOwner) : base(FunctionModelIdConstant, ServiceIdConstant, serviceOwner)
        {
        } // End of AtvLogicPasteFunctionService

        #endregion

        #region PROTECTED

        protected override Boolean ExecuteFunction()
        {
            return kernel.ElementsProvider.GetElement<AtvLogicComFmkBrick>(AtvLogicBrickPath).ComFmkManager.ExecuteCommandMenu(FunctionModelIdConstant);
        }

        #endregion
    }
}
