/*
 * Declares a parameterless, void-returning delegate type named LoadingLevelDelegate.
 */
using UnityEngine;

public delegate void LoadingLevelDelegate();
