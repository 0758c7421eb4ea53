// Stand-in for the AtvLogic brick's command channel to the editor, which is not in this
// repository and no registry serves: the manager keeps the command ids it receives and answers true.
using System;
using System.Collections.Generic;

namespace AtvLogicComFmk
{
    /// <summary>
    /// The AtvLogic brick of a drive.
    /// </summary>
    public class AtvLogicComFmkBrick
    {
        /// <summary>
        /// The manager of the brick's command channel to the editor.
        /// </summary>
        public ComFmkManager ComFmkManager { get; } = new ComFmkManager();
    }

    /// <summary>
    /// Hands menu commands to the editor.
    /// </summary>
    public class ComFmkManager
    {
        /// <summary>
        /// The command ids received, in order.
        /// </summary>
        public List<String> ReceivedCommands { get; } = new List<String>();

        /// <summary>
        /// Hands a menu command to the editor.
        /// </summary>
        /// <param name="commandId">Identifier of the command.</param>
        public Boolean ExecuteCommandMenu(String commandId)
        {
            ReceivedCommands.Add(commandId);
            return true;
        }
    }
}
