/*
 * Lets a component load, save and reset its settings against an ICNSPLSettings store, and expose a
 * ChangeState through Changed.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface ISettingSupport
    {
        void Load(ICNSPLSettings plsettings);
        //--------------------------------------------------------------
        void Save(ICNSPLSettings plsettings);
        //--------------------------------------------------------------
        void ApplyDefaults(ICNSPLSettings plsettings);
        //--------------------------------------------------------------
        ChangeState Changed
        {
            get;
        }
    }
}
//------------------------------------------------------------------
