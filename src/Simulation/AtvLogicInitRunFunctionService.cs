/*
 * Forwards the "AtvLogicInitRunFunctionService" command to the AtvLogic communication manager
 * whenever this function service executes, and returns the manager's Boolean result as its own.
 */
using System;

using ArchitectureLayer.Architecture;

using DD.SysDev.Device;

using AtvLogicComFmk;

namespace AtvLogicFunctionsFmkHmi.Functions.Simulation
{
    /// <summary>
    /// Fonction de service d'initialisation et lancement simulation.
    /// </summary>
    public class AtvLogicInitRunFunctionService : FunctionService
    {
        #region CONSTANTS

        private const String AtvLogicBrickNotNullMessage = "The AtvLogic brick does not exist";

        private const String ComFmkNotNullMessage = "The ComFmk does not exist, the AtvLogic brick is not initialized";

        /// <summary>
        /// Element key for the AtvLogicComFmkBrick; ExecuteFunction looks the brick up through it
        /// on each call rather than caching it.
        /// </summary>
        private const String AtvLogicBrickPath = "ATV32#DEV#Drive#AtvLogicComFmkmodule.AtvLogicComFmkBrick";

        /// <summary>
        /// Serves as the function model id for the base constructor and as the command name passed
        /// to ExecuteCommandMenu.
        /// </summary>
        public const String FunctionModelIdConstant = "AtvLogicInitRunFunctionService";

        /// <summary>
        /// Carries the same value as FunctionModelIdConstant; here it only feeds the base
        /// constructor.
        /// </summary>
        public const String ServiceIdConstant = "AtvLogicInitRunFunctionService";

        #endregion

        #region CONSTRUCTORS

        public AtvLogicInitRunFunctionService(IArchitectureElement serviceOwner) : base(FunctionModelIdConstant, ServiceIdConstant, serviceOwner)
        {
        } // End of AtvLogicInitRunFunctionService

        #endregion

        #region PROTECTED

        protected override Boolean ExecuteFunction()
        {
            return kernel.ElementsProvider.GetElement<AtvLogicComFmkBrick>(AtvLogicBrickPath).ComFmkManager.ExecuteCommandMenu(FunctionModelIdConstant);
        }

        #endregion
    }
}
