/*
 * Runs the "AtvLogicAtvControlFunctionService" command through the AtvLogic communication manager
 * each time this function service executes, and hands back that command's Boolean result.
 */
using System;
using ArchitectureLayer.Architecture;
using DD.SysDev.Device;
using AtvLogicComFmk;

namespace AtvLogicFunctionsFmkHmi.Functions.Atv
{
    /// <summary>
    /// Fonction de service de de contrôle de l'atv
    /// </summary>
    public class AtvLogicAtvControlFunctionService : FunctionService
    {
        #region CONSTANTS

        private const String AtvLogicBrickNotNullMessage = "The AtvLogic brick does not exist";

        private const String ComFmkNotNullMessage = "The ComFmk does not exist, the AtvLogic brick is not initialized";

        /// <summary>
        /// Key passed to ElementsProvider.GetElement to find the AtvLogicComFmkBrick; it is
        /// resolved again on every execution, never cached here.
        /// </summary>
        private const String AtvLogicBrickPath = "ATV32#DEV#Drive#AtvLogicComFmkmodule.AtvLogicComFmkBrick";

        /// <summary>
        /// Given to the base constructor as the function model id and also sent as the command name
        /// in ExecuteFunction, so both must stay in step.
        /// </summary>
        public const String FunctionModelIdConstant = "AtvLogicAtvControlFunctionService";

        /// <summary>
        /// Holds the same string as FunctionModelIdConstant; within this class only the base
        /// constructor reads it.
        /// </summary>
        public const String ServiceIdConstant = "AtvLogicAtvControlFunctionService";

        #endregion

        #region CONSTRUCTORS

        public AtvLogicAtvControlFunctionService(IArchitectureElement serviceOwner) : base(FunctionModelIdConstant, ServiceIdConstant, serviceOwner)
        {
        } // End of AtvLogicAtvControlFunctionService

        #endregion

        #region PROTECTED

        protected override Boolean ExecuteFunction()
        {
            return kernel.ElementsProvider.GetElement<AtvLogicComFmkBrick>(AtvLogicBrickPath).ComFmkManager.ExecuteCommandMenu(FunctionModelIdConstant);
        }

        #endregion
    }
}
