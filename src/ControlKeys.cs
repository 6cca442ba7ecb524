/*
 * Serializable holder that pairs the heal action with its control mapping.
 */
using UnityEngine;
using System;

[Serializable]
public class ControlKeys
{
    public ControlMapping healKey;

}
