/*
 * Exposes hero HP totals and level battle controls to other components. setHeroProperty caches one
 * hero's total and all heroes' total from RoleManager. Pausing sets Level.battle_mode to
 * BATTLE_NONE, which getLevelPause checks.
 */
using UnityEngine;

public class HeroProperty:MonoBehaviour
{
    public int typeid = 0;
    
    public float attRoleHPTotal = 0;

    public float allHeroAttRoleHPTotal = 0;

    public void setHeroProperty(int heroid)
    {
        typeid = heroid;

        attRoleHPTotal = RoleManager.getAttRoleHPTotal(heroid);

        allHeroAttRoleHPTotal = RoleManager.getAllHeroAttRoleHPTotal();
    }

    public void setLevelPause()
    {
        Level.battle_mode = eBattleMode.BATTLE_NONE;
    }

    public float getAllHeroAttRoleHPTotal()
    {
        // Refreshes the cached total before returning it.
        return allHeroAttRoleHPTotal = RoleManager.getAllHeroAttRoleHPTotal();
    }

    public void SetSpeed(float speed)
    {
        Level.SetSpeed(speed);
    }

    public bool getLevelPause()
    {
        return Level.battle_mode == eBattleMode.BATTLE_NONE;
    }
}
