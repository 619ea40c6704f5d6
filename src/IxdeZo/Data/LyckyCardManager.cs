/*
 * Maps a likability score to a probability: 0.8 is scaled by 1 + 0.0004 per point and capped at 1.
 */
using UnityEngine;

using System;
using DG;
using DG.Tweening;
using FensaVel;
using FensaVel.UI;

using Pathfinding.Serialization.JsonFx;
using Pathfinding.Ionic.Zlib;
using Debug = UnityEngine.Debug;
using LitJson;
using UnityEngine.UI;
using Random = UnityEngine.Random;

using XLua;

public static class LikabilityHelper
{
    public static float LikabilityToPro(int likability)
    {
        float pro = 0.8f;
        float bonus = 0.0004f * likability;
        // E.g. 500 gives 0.8 × 1.2 = 0.96; 625 reaches the cap of 1.
        pro *= 1f + bonus;
        if (pro >= 1f)
        {
            return 1f;
        }
        return pro;
    }
}

namespace IxdeZo.Data
{
    //不记录信息
    public class LyckyCardRewardInfo
    {

    }

}
