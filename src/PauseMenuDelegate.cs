/*
 * Declares a parameterless, void-returning delegate type named PauseMenuDelegate.
 */
using UnityEngine;

public delegate void PauseMenuDelegate();
