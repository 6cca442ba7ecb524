/*
 * Serializable binding of one control to a keyboard name, joystick KeyCode and texture.
 */
using UnityEngine;
using System;

[Serializable]
public class ControlMapping
{
    public string keyboardKey;
    public KeyCode joystickKey;
    public GUITexture buttonRect;
}
