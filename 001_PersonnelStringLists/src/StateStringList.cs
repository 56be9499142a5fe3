/*
 * Lists active State objects, which GetBos fetches with a default filter and sort, and shows each
 * by the long description of its history tag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;

namespace PersonnelStringLists
{
    public partial class StateStringList : VObjectStringList<PersonnelGlobalWrapper.State>
    {
        public StateStringList(bool b)
            : base(b)
        {
        }

        public StateStringList()
        {
        }

        /// <summary>
        /// Overrides with an empty body, so no entries are added here and the base Initialize does
        /// not run.
        /// </summary>
        public override void Initialize()
        {
        }

        public override bool GetViewString(PersonnelGlobalWrapper.State state, ref string text)
        {
            // Uses the same text as AddItem, so displayed and stored labels agree; the method
            // always reports success.
            text = state.GetHistory().GetTagLongDescription().ToString();
            return true;
        }

        public override List<PersonnelGlobalWrapper.State> GetBos()
        {
            List<StateFilter> back = null;
            {
                List<PersonnelGlobalWrapper.State> back2;
                Sortierung sort = null;
                StateFilter filt = null;
                // The filter list holds one default StateFilter, and the sort is a fresh
                // Sortierung.
                back = new List<StateFilter>();
                filt = new StateFilter();
                back.Add(filt);
                sort = new Sortierung();
                back2 = PersonnelGlobalWrapper.State.GetActiveStates(back, sort);
                // Frees the filter list after the query and before the result is returned.
                NetHelpers.delVec<StateFilter>(ref back);
                return back2;
            }
        }

        private void AddItem(PersonnelGlobalWrapper.State @object)
        {
            AddVObjectPointer(@object.GetHistory().GetTagLongDescription().ToString(), @object);
        }
    }
}
