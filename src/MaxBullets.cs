/*
 * Serializable per-weapon bullet limits, held as floats for automatic, pistol and shotgun.
 */
using System;

[Serializable]
public class MaxBullets
{
    public float autoBullets;
    public float pistolBullets;
    public float shotgunBullets;
}
