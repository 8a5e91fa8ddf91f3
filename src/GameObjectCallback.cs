/*
 * Delegate type for callbacks that take a single GameObject argument.
 */
using UnityEngine;

public delegate void GameObjectCallback(GameObject go);
