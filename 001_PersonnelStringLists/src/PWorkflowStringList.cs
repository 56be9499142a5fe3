/*
 * Holds PWorkflow objects for one workflow type, which is given at construction and loaded at
 * once.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;

namespace PersonnelStringLists
{
    public partial class PWorkflowStringList:VObjectStringList<PWorkflow>
    {
        WorkflowTypeEnum mWfType;
        public PWorkflowStringList(WorkflowTypeEnum wfType) : base(false, 0)
        {
            mWfType = wfType;
            // This runs only after mWfType is assigned, so the type is in place before any
            // loading.
            Reload();
        }
    }
}
