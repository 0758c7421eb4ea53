// Stand-in for the host framework's architecture layer, which is not in this repository and
// no registry serves: only the members that src/ calls, plus what a host needs to run a service.
using System;

using DD.SysDev.Device;

namespace ArchitectureLayer.Architecture
{
    /// <summary>
    /// An element of the host's architecture, which gives the services it owns their kernel.
    /// </summary>
    public interface IArchitectureElement
    {
        /// <summary>
        /// The kernel of the host this element belongs to.
        /// </summary>
        Kernel Kernel { get; }
    }

    /// <summary>
    /// The host kernel: holds the element provider, and owns the services a host creates.
    /// </summary>
    public class Kernel : IArchitectureElement
    {
        /// <summary>
        /// The provider in which the host registers its elements by path.
        /// </summary>
        public ElementsProvider ElementsProvider { get; } = new ElementsProvider();

        /// <summary>
        /// The kernel is its own kernel.
        /// </summary>
        Kernel IArchitectureElement.Kernel
        {
            get { return this; }
        }
    }

    /// <summary>
    /// A command service that a host runs by its service id.
    /// </summary>
    public abstract class FunctionService
    {
        #region FIELDS

        /// <summary>
        /// Identifier of the function model (the command button) of this service.
        /// </summary>
        protected readonly String functionModelId;

        /// <summary>
        /// Kernel of the owner of this service.
        /// </summary>
        protected readonly Kernel kernel;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Creates the service and takes the kernel from its owner.
        /// </summary>
        /// <param name="functionModelId">Identifier of the function model.</param>
        /// <param name="serviceId">Identifier the service registers under.</param>
        /// <param name="serviceOwner">The element that owns the service.</param>
        protected FunctionService(String functionModelId, String serviceId, IArchitectureElement serviceOwner)
        {
            this.functionModelId = functionModelId;
            ServiceId = serviceId;
            kernel = serviceOwner.Kernel;
        } // End of FunctionService

        #endregion

        #region PUBLIC

        /// <summary>
        /// Identifier the service registers under.
        /// </summary>
        public String ServiceId { get; }

        /// <summary>
        /// Runs the service and returns its answer.
        /// </summary>
        public Boolean Execute()
        {
            return ExecuteFunction();
        }

        #endregion

        #region PROTECTED

        /// <summary>
        /// The work of the service.
        /// </summary>
        protected abstract Boolean ExecuteFunction();

        #endregion
    }
}
