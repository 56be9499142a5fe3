/*
 * Keeps nine unit labels for powers of ten, from 1 up to 10000 and then from 0,1 down to 0,0001.
 * IndexOfUnit turns a VFixed value into the position of its label, and GetUnit turns a position
 * back into a new VFixed. The constructor, IndexOfUnit and GetUnit all rely on the same order of
 * positions 0 to 8. Any entry that is added or moved must be changed in all three places at once.
 */
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists;

public class UnitStringList : TTntStringList
{
    public UnitStringList()
    {
        // The position of each Add is the index that IndexOfUnit returns and GetUnit accepts. The
        // labels use a decimal comma for display.
        Add("1");
        Add("10");
        Add("100");
        Add("1000");
        Add("10000");
        Add("0,1");
        Add("0,01");
        Add("0,001");
        Add("0,0001");
    }

    /// <summary>
    /// Compares a fresh copy of unit against each value in turn and returns the first matching
    /// position. For example, 0.01 fails the five whole-number checks and the 0.1 check, then
    /// matches at position 6. The finally block disposes unit even after an early return, so the
    /// caller must not use the object it passed in.
    /// </summary>
    public int IndexOfUnit(VFixed unit)
    {
        try
        {
            using (VFixed vFixed = new VFixed(unit))
            {
                if (vFixed == 1)
                {
                    return 0;
                }
            }
            using (VFixed vFixed = new VFixed(unit))
            {
                if (vFixed == 10)
                {
                    return 1;
                }
            }
            using (VFixed vFixed = new VFixed(unit))
            {
                if (vFixed == 100)
                {
                    return 2;
                }
            }
            using (VFixed vFixed = new VFixed(unit))
            {
                if (vFixed == 1000)
                {
                    return 3;
                }
            }
            using (VFixed vFixed = new VFixed(unit))
            {
                if (vFixed == 10000)
                {
                    return 4;
                }
            }
            // The fractional values are built from strings with a decimal point, not from the
            // comma labels shown in the list.
            using (VFixed vFixed = new VFixed("0.1"))
            {
                using VFixed vFixed2 = new VFixed(unit);
                if (vFixed2 == vFixed)
                {
                    return 5;
                }
            }
            using (VFixed vFixed = new VFixed("0.01"))
            {
                using VFixed vFixed2 = new VFixed(unit);
                if (vFixed2 == vFixed)
                {
                    return 6;
                }
            }
            using (VFixed vFixed = new VFixed("0.001"))
            {
                using VFixed vFixed2 = new VFixed(unit);
                if (vFixed2 == vFixed)
                {
                    return 7;
                }
            }
            using (VFixed vFixed = new VFixed("0.0001"))
            {
                using VFixed vFixed2 = new VFixed(unit);
                if (vFixed2 == vFixed)
                {
                    return 8;
                }
            }
            // No match among the nine values gives -1.
            return -1;
        }
        finally
        {
            if (unit != null)
            {
                unit.Dispose();
            }
        }
    }

    /// <summary>
    /// Mirrors IndexOfUnit: the index picks a new VFixed and replaces whatever unit referred to.
    /// The caller owns the new object.
    /// </summary>
    public void GetUnit(ref VFixed unit, int index)
    {
        switch (index)
        {
        case 0:
            unit = new VFixed(1);
            break;
        case 1:
            unit = new VFixed(10);
            break;
        case 2:
            unit = new VFixed(100);
            break;
        case 3:
            unit = new VFixed(1000);
            break;
        case 4:
            unit = new VFixed(10000);
            break;
        case 5:
            unit = new VFixed("0.1");
            break;
        case 6:
            unit = new VFixed("0.01");
            break;
        case 7:
            unit = new VFixed("0.001");
            break;
        case 8:
            unit = new VFixed("0.0001");
            break;
        // Any index outside 0 to 8 yields the value -1, the same number IndexOfUnit returns for an
        // unknown unit.
        default:
            unit = new VFixed(-1);
            break;
        }
    }
}
