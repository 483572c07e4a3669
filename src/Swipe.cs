/*
 * Swipe directions, with None listed first as the default value.
 */
using UnityEngine;

public enum Swipe { None, Up, Down, Left, Right };
