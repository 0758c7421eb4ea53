/*
 * Forwards the "AtvLogicMonitorFunctionService" command to the AtvLogic communication manager
 * whenever this function service executes, returning the manager's Boolean outcome as its own.
 */
using System;

using ArchitectureLayer.Architecture;

using DD.SysDev.Device;

using AtvLogicComFmk;

namespace AtvLogicFunctionsFmkHmi.Functions.Mode
{
    /// <summary>
    /// Fonction de service de bascule en mode supervision.
    /// </summary>
    public class AtvLogicMonitorFunctionService : FunctionService
    {
        #region CONSTANTS

        private const String AtvLogicBrickNotNullMessage = "The AtvLogic brick does not exist";

        private const String ComFmkNotNullMessage = "The ComFmk does not exist, the AtvLogic brick is not initialized";

        /// <summary>
        /// Element key for the AtvLogicComFmkBrick; ExecuteFunction looks it up again on each call
        /// rather than caching it.
        /// </summary>
        private const String AtvLogicBrickPath = "ATV32#DEV#Drive#AtvLogicComFmkmodule.AtvLogicComFmkBrick";

        /// <summary>
        /// Passed to the base constructor as the function model id and reused as the command name
        /// in ExecuteFunction.
        /// </summary>
        public const String FunctionModelIdConstant = "AtvLogicMonitorFunctionService";

        /// <summary>
        /// Identical to FunctionModelIdConstant; within this class only the base constructor reads
        /// it.
        /// </summary>
        public const String ServiceIdConstant = "AtvLogicMonitorFunctionService";

        #endregion

        #region CONSTRUCTORS

        public AtvLogicMonitorFunctionService(IArchitectureElement serviceOwner) : base(FunctionModelIdConstant, ServiceIdConstant, serviceOwner)
        {
        } // End of AtvLogicMonitorFunctionService

        #endregion

        #region PROTECTED

        protected override Boolean ExecuteFunction()
        {
            return kernel.ElementsProvider.GetElement<AtvLogicComFmkBrick>(AtvLogicBrickPath).ComFmkManager.ExecuteCommandMenu(FunctionModelIdConstant);
        }

        #endregion
    }
}
