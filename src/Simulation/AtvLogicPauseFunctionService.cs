/*
 * Runs the "AtvLogicPauseFunctionService" command through the AtvLogic communication manager each
 * time this function service executes, handing back that command's Boolean outcome.
 */
using System;

using ArchitectureLayer.Architecture;

using DD.SysDev.Device;

using AtvLogicComFmk;

namespace AtvLogicFunctionsFmkHmi.Functions.Simulation
{
    /// <summary>
    /// Fonction de service pause simulation.
    /// </summary>
    public class AtvLogicPauseFunctionService : FunctionService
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
        /// Both the function model id given to the base constructor and the command name sent to
        /// ExecuteCommandMenu.
        /// </summary>
        public const String FunctionModelIdConstant = "AtvLogicPauseFunctionService";

        /// <summary>
        /// Identical to FunctionModelIdConstant; in this class only the base constructor uses it.
        /// </summary>
        public const String ServiceIdConstant = "AtvLogicPauseFunctionService";

        #endregion

        #region CONSTRUCTORS

        public AtvLogicPauseFunctionService(IArchitectureElement serviceOwner) : base(FunctionModelIdConstant, ServiceIdConstant, serviceOwner)
        {
        } // End of AtvLogicPauseFunctionService

        #endregion

        #region PROTECTED

        protected override Boolean ExecuteFunction()
        {
            return kernel.ElementsProvider.GetElement<AtvLogicComFmkBrick>(AtvLogicBrickPath).ComFmkManager.ExecuteCommandMenu(FunctionModelIdConstant);
        }

        #endregion
    }
}
