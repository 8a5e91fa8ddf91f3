/*
 * Declares six resource lifetime kinds numbered zero to five, and a filter interface whose
 * OnResFreed receives an integer resource id.
 */
using UnityEngine;

namespace VeldaVel.Res
{
    public enum eResLifeType
    {
        lifetype_none                       = 0,
        lifetype_neverexpired               = 1,
        lifetype_keepinscene                = 2,
		lifetype_delay						= 3,
		lifetype_unloadASA					= 4,
		lifetype_torelease					= 5,
    }

	public interface IResMgrFilter{
		void OnResFreed(int idRes);
	}

}
