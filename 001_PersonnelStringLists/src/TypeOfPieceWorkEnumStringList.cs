/*
 * Maps six piece-work kinds to TypeOfPieceWorkEnum values, starting with the entry for no piece
 * rate.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
    public class TypeOfPieceWorkEnumStringList : VEnumStringList<TypeOfPieceWorkEnum>
    {
        public override void Initialize()
        {
            AddVObject("kein Akkordlohn", TypeOfPieceWorkEnum.nopiecekind);
            AddVObject("Stückakkord", TypeOfPieceWorkEnum.piecenumber);
            AddVObject("Minutenakkord", TypeOfPieceWorkEnum.pieceminutes);
            // The last three entries build on each other: a time-based piece rate, then with time
            // level added, then with time level plus a comparison step.
            AddVObject("Zeitakkord", TypeOfPieceWorkEnum.pieceworktimeaverage);
            AddVObject("Zeitakkord+Zeitgrad", TypeOfPieceWorkEnum.piecetimelevel);
            AddVObject("Zeitakkord+Zeitgrad+Abgleich", TypeOfPieceWorkEnum.piecetimelevelcompare);
        }
    }
}
