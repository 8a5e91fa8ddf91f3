/*
 * Unity component that on Start selects the "Chinese Simple" language, optionally initializes the
 * "main" script state, then fires SCENE_LOADED.
 */
using UnityEngine;


public class Scene : MonoBehaviour
{
    public bool _startGame;
    protected virtual void Start()
    {
        GTTools.SelectLanguage ("Chinese Simple");

        if (_startGame)
        {
            ScriptState.Instance.Init ("main",null);
        }

		ScriptState.Instance.FireEvent (ScriptState.ID.SCENE_LOADED);
	}

    protected virtual void OnDestroy()
    {
    
    }
}
