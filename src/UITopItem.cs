/*
 * Holds inspector-set references to a display's level, portrait, star, health bar, buffs and
 * monster name.
 */
using UnityEngine;

public class UITopItem : MonoBehaviour {
    public UILabel lv;
    public UISprite bg;
    public UITexture head;
    public Transform star;
    public UIProgressBar hp;
    public UISprite hpfg;
    public UISprite hpbg;
    public UIGrid buff;
    public Transform buffbase;
    public UILabel monstername;
    public UISprite monsterhead;
}
