/*
 * Sends the "AtvLogicPowerOffFunctionService" command to the AtvLogic communication manager
 * whenever this function service executes, and returns the Boolean the manager reports.
 */
using System;

using ArchitectureLayer.Architecture;

using DD.SysDev.Device;

using AtvLogicComFmk;

namespace AtvLogicFunctionsFmkHmi.Functions.Simulation
{
    /// <summary>
    /// Fonction de service de simulation de mise hors tension (Power OFF).
    /// </summary>
    public class AtvLogicPowerOffFunctionService : FunctionService
    {
        #region CONSTANTS

        private const String AtvLogicBrickNotNullMessage = "The AtvLogic brick does not exist";

        private const String ComFmkNotNullMessage = "The ComFmk does not exist, the AtvLogic brick is not initialized";

        /// <summary>
        /// Element key for the AtvLogicComFmkBrick; ExecuteFunction resolves it afresh on each call
        /// instead of keeping the brick.
        /// </summary>
        private const String AtvLogicBrickPath = "ATV32#DEV#Drive#AtvLogicComFmkmodule.AtvLogicComFmkBrick";

        /// <summary>
        /// Passed to the base constructor as the function model id and reused as the command name
        /// in ExecuteFunction, so editing it changes which command runs.
        /// </summary>
        public const String FunctionModelIdConstant = "AtvLogicPowerOffFunctionService";

        /// <summary>
        /// Same string as FunctionModelIdConstant, read in this class only by the base constructor.
        /// </summary>
        public const String ServiceIdConstant = "AtvLogicPowerOffFunctionService";

        #endregion

        #region CONSTRUCTORS

        public AtvLogicPowerOffFunctionService(IArchitectureElement serviceOwner) : base(FunctionModelIdConstant, ServiceIdConstant, serviceOwner)
        {
        } // End of AtvLogicPowerOffFunctionService

        #endregion

        #region PROTECTED

        protected override Boolean ExecuteFunction()
        {
            return kernel.ElementsProvider.GetElement<AtvLogicComFmkBrick>(AtvLogicBrickPath).ComFmkManager.ExecuteCommandMenu(FunctionModelIdConstant);
        }

        #endregion
    }
}
