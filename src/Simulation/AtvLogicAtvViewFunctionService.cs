/*
 * Executes the "AtvLogicAtvViewFunctionService" command through the AtvLogic communication manager
 * each time this function service runs, returning the manager's Boolean answer unchanged.
 */
using System;

using ArchitectureLayer.Architecture;

using DD.SysDev.Device;

using AtvLogicComFmk;

namespace AtvLogicFunctionsFmkHmi.Functions.Simulation
{
    /// <summary>
    /// Fonction de service de changement de vue simulation/graphique.
    /// </summary>
    public class AtvLogicAtvViewFunctionService : FunctionService
    {
        #region CONSTANTS

        private const String AtvLogicBrickNotNullMessage = "The AtvLogic brick does not exist";

        private const String ComFmkNotNullMessage = "The ComFmk does not exist, the AtvLogic brick is not initialized";

        /// <summary>
        /// Key passed to ElementsProvider.GetElement to reach the AtvLogicComFmkBrick; the lookup
        /// happens again on every execution.
        /// </summary>
        private const String AtvLogicBrickPath = "ATV32#DEV#Drive#AtvLogicComFmkmodule.AtvLogicComFmkBrick";

        /// <summary>
        /// Given to the base constructor as the function model id and also sent as the command name
        /// by ExecuteFunction; both uses must agree.
        /// </summary>
        public const String FunctionModelIdConstant = "AtvLogicAtvViewFunctionService";

        /// <summary>
        /// Same string as FunctionModelIdConstant; within this class only the base constructor
        /// reads it.
        /// </summary>
        public const String ServiceIdConstant = "AtvLogicAtvViewFunctionService";

        #endregion

        #region CONSTRUCTORS

        public AtvLogicAtvViewFunctionService(IArchitectureElement serviceOwner)
            : base(FunctionModelIdConstant, ServiceIdConstant, serviceOwner)
        {
        } // End of AtvLogicAtvViewFunctionService

        #endregion

        #region PROTECTED

        protected override Boolean ExecuteFunction()
        {
            return kernel.ElementsProvider.GetElement<AtvLogicComFmkBrick>(AtvLogicBrickPath).ComFmkManager.ExecuteCommandMenu(FunctionModelIdConstant);
        }

        #endregion
    }
}
