using System;
using Permal.Data;
using Permal.Font;
using Permal.Forms;
using Permal.Image;
using Permal.List;
using Permal.Personnel.Constant;
using Permal.String;
using VarCom10;
using VarCom10.Persistence;
using VelvaRen.Windows;

using P_Global = Permal.Personnel.Global;
using G_Global = Permal.Global;
using F_Global = Permal.Framework.Global;
using I_Global = Permal.Image.Global;
using String = System.String;

using P_Str = Permal.Personnel.Global.String;
using VCommon;
using Permal.GUI;
using Permal.Document;
using Permal.Exports;
using Permal.FileUploads;

namespace VUserValueType
{
    public partial class UserValueTypeDetailState : VarCom10.VDetailState<PersonnelWrapper.ValueType, EmptyData>
    {
        #region STATE_ID

        /// <summary>
        /// Returns this screen's state identifier, which the state-based navigation uses to refer
        /// to the user value type detail screen. STATE_ID is declared in another part of this
        /// partial class.
        /// </summary>
        public override String GetId()
        {
            return STATE_ID;
        }

        #endregion
    }
}
