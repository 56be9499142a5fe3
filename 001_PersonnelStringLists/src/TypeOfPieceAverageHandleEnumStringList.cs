/*
 * Lists three ways of handling piece-work averages, each tied by AddVObject to a
 * TypeOfPieceAverageHandleEnum value: time level, time level as a percentage, and level of
 * earnings.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfPieceAverageHandleEnumStringList : VEnumStringList<TypeOfPieceAverageHandleEnum>
    {
        public override void Initialize()
        {
            AddVObject("Zeitgrad", TypeOfPieceAverageHandleEnum.TimeLevel);
            AddVObject("Zeitgrad als Prozent", TypeOfPieceAverageHandleEnum.TimeLevelAsPercent);
            AddVObject("Verdienstgrad", TypeOfPieceAverageHandleEnum.LevelOfEarnings);
        }
    }
}
