/*
 * Turns a jump key into navigation, either entering PvP or opening a UI window. Most known keys
 * first check in GuiderManager that the matching module is unlocked, and show a short message when
 * it is not. PvP, dungeon and team keys also require StageShell to report that a challenge is
 * available. Any key not listed is opened as a window name directly.
 */
using System;
using FensaVel;
using FensaVel.UI;

namespace IxdeZo.Data
{
    public static class JumpHelper
    {
        public static void JumpTo(string key)
        {
            // A null or empty key does nothing and shows no message.
            if (string.IsNullOrEmpty(key))
            {
                return;
            }

            if (key == "PvpWindow")
            {
                // When PvP is unlocked but no challenge is available, nothing happens and no
                // message is shown.
                if (Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains(FensaVel.Guider.ModuleEnum.PVP))
                {
                    if (IxdeZo.Utils.Singleton<IxdeZo.Stage.StageShell>.Instance.GetChallengeAvailable())
                    {
                        Singleton<PvpManager>.Instance.EnterPvp();
                    }
                }
                else
                {
                    MessageHelper.ShowShortMessage("竞技场尚未开启！");
                }
            }
            else if (key == "BuildWindow")
            {
                // BuildWindow and MakeWindow both open MeltWindow, passing SelectPage set to Make
                // so it starts on that page.
                Singleton<MMUIManager>.Instance.OpenWindow("MeltWindow", MMUIHelper.Hash("SelectPage", "Make"));
            }
            else if (key == "FastFightPopup")
            {
                // For this key and the gated keys below, the key itself doubles as the window name
                // passed to OpenWindow.
                if (Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains(FensaVel.Guider.ModuleEnum.FastFight))
                {
                    Singleton<MMUIManager>.Instance.OpenWindow(key);
                }
                else
                {
                    MessageHelper.ShowShortMessage("快速战斗尚未开启！");
                }
                
            }
            else if (key == "HeroDetailWindow")
            {
                // HeroDetailWindow is gated on the Refine module, not on a module matching its own
                // name.
                if (Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains(FensaVel.Guider.ModuleEnum.Refine))
                {
                    Singleton<MMUIManager>.Instance.OpenWindow(key);
                }
                else
                {
                    MessageHelper.ShowShortMessage("精炼尚未开启！");
                }
                
            }
            else if (key == "SkillWindow")
            {
                if (Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains(FensaVel.Guider.ModuleEnum.Skill))
                {
                    Singleton<MMUIManager>.Instance.OpenWindow(key);
                }
                else
                {
                    MessageHelper.ShowShortMessage("技能尚未开启！");
                }
            }
            else if (key == "GeniusWindow")
            {
                if (Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains(FensaVel.Guider.ModuleEnum.Genius))
                {
                    Singleton<MMUIManager>.Instance.OpenWindow(key);
                }
                else
                {
                    MessageHelper.ShowShortMessage("天赋尚未开启！");
                }
                
            }
            else if (key == "DungeonWindow")
            {
                // Dungeon checks run in order: module unlocked, challenge available, then not
                // already fighting the dungeon boss; each failure shows its own message instead of
                // opening the window.
                if (Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains(FensaVel.Guider.ModuleEnum.Artifact))
                {
                    if (IxdeZo.Utils.Singleton<IxdeZo.Stage.StageShell>.Instance.GetChallengeAvailable())
                    {
                        if (IxdeZo.Utils.Singleton<IxdeZo.Stage.StageShell>.Instance.m_FightingDungeonBoss)
                        {
                            MessageHelper.ShowShortMessage("您正在挑战地牢首领！");
                        }
                        else
                        {
                            Singleton<MMUIManager>.Instance.OpenWindow(key);
                        }
                    }
                    else
                    {
                        MessageHelper.ShowShortMessage("请先退出当前挑战！");
                    }
                }
                else
                {
                    MessageHelper.ShowShortMessage("地牢尚未开启！");
                }
            }
            else if (key == "TeamWindow")
            {
                if (Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains(FensaVel.Guider.ModuleEnum.Team))
                {
                    // Like PvP, an unavailable challenge state exits here without any message.
                    if (IxdeZo.Utils.Singleton<IxdeZo.Stage.StageShell>.Instance.GetChallengeAvailable())
                    {
                        Singleton<MMUIManager>.Instance.OpenWindow("TeamWindow");
                    }
                }
                else
                {
                    MessageHelper.ShowShortMessage("组队尚未开启！");
                }
            }
            else if (key == "PetCultivateWindow")
            {
                // PetCultivateWindow is gated on the PetCommon module.
                if (Singleton<FensaVel.Guider.GuiderManager>.Instance.UnlockedModuleList.Contains(FensaVel.Guider.ModuleEnum.PetCommon))
                {
                    Singleton<MMUIManager>.Instance.OpenWindow("PetCultivateWindow");
                }
                else
                {
                    MessageHelper.ShowShortMessage("宠物尚未开启！");
                }
            }
            else if (key == "MakeWindow")
            {
                Singleton<MMUIManager>.Instance.OpenWindow("MeltWindow", MMUIHelper.Hash("SelectPage", "Make"));
            }
            else
            {
                // Any other key is taken as a window name and opened with no unlock or challenge
                // check.
                Singleton<MMUIManager>.Instance.OpenWindow(key);
            }
        }
    }
}
