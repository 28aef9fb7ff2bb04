/*
 * Holds cloud id strings for a preflight job; CloudIds stays null unless set.
 */
using System.Collections.Generic;

namespace SrsDataContract
{
    public class HvrAzureMigrateFabricPreflightDraJobInput
    {
        public List<string> CloudIds { get; set; }
    }
}
