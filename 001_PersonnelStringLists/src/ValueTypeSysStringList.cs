/*
 * Fills the list with system value types for one classification, valid for the effective and
 * validity dates stored in the base class. The query is GetWithoutCBSystemValueTypes, and it
 * returns ValueTypeShort objects. Each entry is labelled with its key, a space and its short
 * description, and the entries are sorted on the value type number. Initialize converts mIndex
 * into a classification using a temporary ClassificationEnumStringList. A VException thrown by the
 * query is swallowed, which leaves the entries that were added before it.
 */
using System.Collections.Generic;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists;

public class ValueTypeSysStringList : ValueTypeShortStringList
{
    private ClassificationEnumStringList mClassificationEnumStringList;

    /// <summary>
    /// The index and both dates are handed to the base class. Initialize later reads them as
    /// mIndex, mEffectiveFrom and mValidFrom.
    /// </summary>
    public ValueTypeSysStringList(int index, VDate effectiveFrom, VDate validFrom)
        : base(index, effectiveFrom, validFrom)
    {
    }

    public override void Initialize()
    {
        ValueTypeFilter valueTypeFilter = null;
        Sortierung sortierung = null;
        SortierungElement sortierungElement = null;
        List<SortierungElement> list = null;
        List<ValueTypeShort> valueTypes = null;
        ValueTypeShort valueTypeShort = null;
        // The lookup list exists only while Initialize runs and is disposed at its end.
        mClassificationEnumStringList = new ClassificationEnumStringList();
        List<ValueTypeFilter> filters = new List<ValueTypeFilter>();
        valueTypeFilter = new ValueTypeFilter();
        // Only the classification filter is set; every other criterion is cleared.
        valueTypeFilter.ClearValueTypeKey();
        valueTypeFilter.ClearTypeOfValueType();
        valueTypeFilter.ClearCategory();
        valueTypeFilter.SetClassification(mClassificationEnumStringList.GetEnum(mIndex));
        valueTypeFilter.ClearRankingNumber();
        filters.Add(valueTypeFilter);
        sortierung = new Sortierung();
        sortierungElement = new SortierungElement();
        // A single sort element on VALUETYPENUMBER orders the results.
        sortierungElement.SetAttributeName("VALUETYPENUMBER");
        sortierungElement.SetOrder(aSort: true);
        list = new List<SortierungElement>();
        list.Add(sortierungElement);
        sortierung.SetSortierungElements(list);
        try
        {
            // The two dates from the base class limit which value types the query returns.
            valueTypes = ValueType.GetWithoutCBSystemValueTypes(filters, sortierung, mEffectiveFrom, mValidFrom);
            int num = 0;
            while (num < valueTypes.Count)
            {
                valueTypeShort = valueTypes[num];
                // The description is read from GetFoundationGeneral directly on the history, with
                // no GetFoundation step as in the full ValueType list. A copy of each item is
                // stored.
                AddVObjectPointer(valueTypeShort.GetRoot().GetVTypeKey() + " " + valueTypeShort.GetHistory().GetFoundationGeneral()
                    .GetShortDescription(), new ValueTypeShort(valueTypeShort));
                num++;
            }
        }
        catch (VException)
        {
        }
        // The filter list is released after the try, so it runs even when the query fails.
        NetHelpers.delVec(ref filters);
        if (mClassificationEnumStringList != null)
        {
            mClassificationEnumStringList.Dispose();
        }
    }
}
