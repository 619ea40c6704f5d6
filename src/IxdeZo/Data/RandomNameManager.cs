/*
 * Generates random character names from stored fragments, and screens or masks names against a
 * forbidden-word list. InitLocalData sorts each RandomNameData row into one of five dictionaries
 * by its Type and loads the forbidden list from an asset bundle, so it must run before any
 * generator or check. GenerateARandomName picks one of six modes, never the one used last time,
 * and each mode joins two fragments chosen by random key. The generators draw keys from 1 to
 * Count, so each dictionary's IDs must run exactly 1..Count; a gap or an empty dictionary makes
 * the lookup throw KeyNotFoundException.
 */
using System.Collections.Generic;
using System.Linq;
using IxdeZo.AB;
using UnityEngine;
using XLua;

namespace IxdeZo.Data
{
    [Hotfix]
    [LuaCallCSharp]
    public class RandomNameManager : Singleton<RandomNameManager>
    {
        /// <summary>
        /// 装载西文姓氏 随机名称的Dictionary
        /// </summary>
        public Dictionary<int, string> WesternPart = new Dictionary<int, string>();

        /// <summary>
        /// 装载日系男性姓氏 随机名称的Dictionary
        /// </summary>
        public Dictionary<int, string> EasternMalePart = new Dictionary<int, string>();

        /// <summary>
        /// 装载日系女性姓氏 随机名称的Dictionary
        /// </summary>
        public Dictionary<int, string> EasternFemalePart = new Dictionary<int, string>();

        /// <summary>
        /// 装载英文名称
        /// </summary>
        public Dictionary<int, string> EngNPart = new Dictionary<int, string>();

        /// <summary>
        /// 装载姓氏
        /// </summary>
        public Dictionary<int, string> EngAPart = new Dictionary<int, string>();

        /// <summary>
        /// Replaced wholesale when the forbidden list loads; until then it is empty, so every check
        /// passes and nothing is masked.
        /// </summary>
        public List<string> ForbiddenString = new List<string>();

        /// <summary>
        /// Starts at 0, so a first draw of mode 0 counts as a repeat and is remapped to mode 3.
        /// </summary>
        private int lastGenerateMode = 0;

        public override void InitLocalData()
        {
            InitializeAllRandomNameInfo();
            InitializeAllForbiddenStrings();
        }

        //初始化所有随机名称信息
        private void InitializeAllRandomNameInfo()
        {
            string randomName;
            foreach (var d in MonoSingleton<LocalData>.Instance.RandomNameDataList)
            {
                randomName = d.Name;
                // Type 1 fills WesternPart, 2 EasternMalePart, 3 EasternFemalePart, 4 EngAPart and
                // 5 EngNPart; any other type is skipped. A duplicate ID within one type throws on
                // Add.
                switch (d.Type)
                {
                    case 1:
                        WesternPart.Add(d.ID, randomName);
                        break;
                    case 2:
                        EasternMalePart.Add(d.ID, randomName);
                        break;
                    case 3:
                        EasternFemalePart.Add(d.ID, randomName);
                        break;
                    case 4:
                        EngAPart.Add(d.ID, randomName);
                        break;
                    case 5:
                        EngNPart.Add(d.ID, randomName);
                        break;
                }
            }
        }

        private void InitializeAllForbiddenStrings()
        {
            // The asset must exist in the loaded bundle, and its whole text is read as one
            // comma-separated list.
            TextAsset ta = Singleton<AssetBundleManager>.Instance.AssetBundleData.LoadAsset<TextAsset>("ForbiddenNamesInfo");
            // Entries are trimmed and empty ones dropped, since a trailing comma or ",," would
            // yield an empty string, and string.Contains("") is true for every name.
            string[] forbiddenStrings = ta.text.Split(',');
            ForbiddenString = forbiddenStrings.Select(w => w.Trim()).Where(w => w.Length > 0).ToList();
        }

        public string GenerateARandomName()
        {
            // Unity's integer Random.Range excludes its upper bound, so this yields 0 to 5, one
            // value per mode.
            int randNum = Random.Range(0, 6);

            //跟上次相同，重新生成
            if (randNum == lastGenerateMode)
            {
                // A repeat is moved to a different mode: a repeated 0 becomes 3, and any other
                // repeat becomes one lower, e.g. last mode 4 drawn again gives 3. Consecutive
                // calls therefore never share a mode, and mode 3 can be reached two ways.
                if (randNum == 0)
                {
                    randNum = 3;
                }
                else
                {
                    randNum = lastGenerateMode - 1;
                }
            }

            lastGenerateMode = randNum;

            switch (randNum)
            {
                case 0:
                    return GenerateInMode0();
                case 1:
                    return GenerateInMode1();
                case 2:
                    return GenerateInMode2();
                case 3:
                    return GenerateInMode3();
                case 4:
                    return GenerateInMode4();
                case 5:
                    return GenerateInMode5();
                default:
                    return "一个错误";
            }
        }

        /// <summary>
        /// Range(1, Count + 1) yields a key from 1 to Count. The two draws are independent, so both
        /// halves can be the same fragment, joined with a middle dot.
        /// </summary>
        public string GenerateInMode0()
        {
            string firstName;
            string secondName;

            int a = Random.Range(1, WesternPart.Count + 1);
            int b = Random.Range(1, WesternPart.Count + 1);

            firstName = WesternPart[a];
            secondName = WesternPart[b];

            return firstName + "·" + secondName;
        }

        /// <summary>
        /// 西文姓+东方姓
        /// </summary>
        /// <returns></returns>
        public string GenerateInMode1()
        {
            string firstName = string.Empty;
            string secondName = string.Empty;
            int firstNo;
            int secondNo;
            int method = Random.Range(0, 2);

            if (method == 0)
            {
                firstNo = Random.Range(1, WesternPart.Count + 1);
                secondNo = Random.Range(1, EasternMalePart.Count + 1);

                firstName = WesternPart[firstNo];
                secondName = EasternMalePart[secondNo];
            }
            else if (method == 1)
            {
                firstNo = Random.Range(1, WesternPart.Count + 1);
                secondNo = Random.Range(1, EasternMalePart.Count + 1);

                firstName = WesternPart[firstNo];
                secondName = EasternMalePart[secondNo];
            }

            // Two of the four outcomes give the dotted form, so it appears half the time; 0 and 1
            // join the fragments with no separator, in either order.
            int combineMethod = Random.Range(0, 4);

            if (combineMethod == 0)
            {
                return firstName + secondName;
            }
            else if (combineMethod == 1)
            {
                return secondName + firstName;
            }
            else if (combineMethod == 2 || combineMethod == 3)
            {
                return firstName + "·" + secondName;
            }

            return "一个错误";
        }

        /// <summary>
        /// 东方姓+东方名  男
        /// </summary>
        /// <returns></returns>
        public string GenerateInMode2()
        {
            // Both halves come from the same set, so the first and second fragment can coincide.
            int firstNo = Random.Range(1, EasternMalePart.Count + 1);
            int secondNo = Random.Range(1, EasternMalePart.Count + 1);

            string firstName = EasternMalePart[firstNo];
            string secondName = EasternMalePart[secondNo];

            return firstName + secondName;
        }

        /// <summary>
        /// 东方姓+东方名  女
        /// </summary>
        /// <returns></returns>
        public string GenerateInMode3()
        {
            int firstNo = Random.Range(1, EasternFemalePart.Count + 1);
            int secondNo = Random.Range(1, EasternFemalePart.Count + 1);

            string firstName = EasternFemalePart[firstNo];

            string secondName = EasternFemalePart[secondNo];

            return firstName + secondName;
        }

        /// <summary>
        /// 英文名
        /// </summary>
        /// <returns></returns>
        public string GenerateInMode4()
        {
            // Range(0, 7) yields cases 0 to 6, each pairing EngAPart with one other set. Cases 0,
            // 2 and 4 put the other set first; cases 1, 3, 5 and 6 put EngAPart first, and case 6
            // pairs it with EngNPart.
            int generateMethod = Random.Range(0, 7);

            int firstN, secondN;

            string firstName = string.Empty;
            string secondName = string.Empty;

            switch (generateMethod)
            {
                case 0:
                    firstN = Random.Range(1, EasternFemalePart.Count + 1);

                    secondN = Random.Range(1, EngAPart.Count + 1);

                    firstName = EasternFemalePart[firstN];

                    secondName = EngAPart[secondN];
                    break;
                case 1:
                    secondN = Random.Range(1, EasternFemalePart.Count + 1);

                    firstN = Random.Range(1, EngAPart.Count + 1);

                    secondName = EasternFemalePart[secondN];

                    firstName = EngAPart[firstN];
                    break;
                case 2:
                    firstN = Random.Range(1, EasternMalePart.Count + 1);

                    secondN = Random.Range(1, EngAPart.Count + 1);

                    firstName = EasternMalePart[firstN];

                    secondName = EngAPart[secondN];
                    break;
                case 3:
                    secondN = Random.Range(1, EasternMalePart.Count + 1);

                    firstN = Random.Range(1, EngAPart.Count + 1);

                    secondName = EasternMalePart[secondN];

                    firstName = EngAPart[firstN];
                    break;
                case 4:
                    firstN = Random.Range(1, WesternPart.Count + 1);

                    secondN = Random.Range(1, EngAPart.Count + 1);

                    firstName = WesternPart[firstN];

                    secondName = EngAPart[secondN];
                    break;
                case 5:
                    secondN = Random.Range(1, WesternPart.Count + 1);

                    firstN = Random.Range(1, EngAPart.Count + 1);

                    secondName = WesternPart[secondN];

                    firstName = EngAPart[firstN];
                    break;
                case 6:
                    secondN = Random.Range(1, EngNPart.Count + 1);

                    firstN = Random.Range(1, EngAPart.Count + 1);

                    secondName = EngNPart[secondN];

                    firstName = EngAPart[firstN];
                    break;
            }

            // The fragments are joined with no separator.
            return firstName + secondName;
        }

        public string GenerateInMode5()
        {
            // Mirrors GenerateInMode4 with EngNPart as the shared set: cases 0, 2 and 4 put the
            // other set first, cases 1, 3, 5 and 6 put EngNPart first, and case 6 pairs it with
            // EngAPart.
            int generateMethod = Random.Range(0, 7);

            int firstN, secondN;

            string firstName = string.Empty;
            string secondName = string.Empty;

            switch (generateMethod)
            {
                case 0:
                    firstN = Random.Range(1, EasternFemalePart.Count + 1);

                    secondN = Random.Range(1, EngNPart.Count + 1);

                    firstName = EasternFemalePart[firstN];

                    secondName = EngNPart[secondN];
                    break;
                case 1:
                    secondN = Random.Range(1, EasternFemalePart.Count + 1);

                    firstN = Random.Range(1, EngNPart.Count + 1);

                    secondName = EasternFemalePart[secondN];

                    firstName = EngNPart[firstN];
                    break;
                case 2:
                    firstN = Random.Range(1, EasternMalePart.Count + 1);

                    secondN = Random.Range(1, EngNPart.Count + 1);

                    firstName = EasternMalePart[firstN];

                    secondName = EngNPart[secondN];
                    break;
                case 3:
                    secondN = Random.Range(1, EasternMalePart.Count + 1);

                    firstN = Random.Range(1, EngNPart.Count + 1);

                    secondName = EasternMalePart[secondN];

                    firstName = EngNPart[firstN];
                    break;
                case 4:
                    firstN = Random.Range(1, WesternPart.Count + 1);

                    secondN = Random.Range(1, EngNPart.Count + 1);

                    firstName = WesternPart[firstN];

                    secondName = EngNPart[secondN];
                    break;
                case 5:
                    secondN = Random.Range(1, WesternPart.Count + 1);

                    firstN = Random.Range(1, EngNPart.Count + 1);

                    secondName = WesternPart[secondN];

                    firstName = EngNPart[firstN];
                    break;
                case 6:
                    secondN = Random.Range(1, EngAPart.Count + 1);

                    firstN = Random.Range(1, EngNPart.Count + 1);

                    secondName = EngAPart[secondN];

                    firstName = EngNPart[firstN];
                    break;
            }

            return firstName + secondName;
        }

        /// <summary>
        /// string.Contains(string) compares ordinally and is case-sensitive. The loop does not stop
        /// at a hit, so the result is true if any entry occurs anywhere in s; an empty list returns
        /// false.
        /// </summary>
        public bool IsNameContainForbiddenWord(string s)
        {
            bool isContain = false;

            for (int i = 0; i < ForbiddenString.Count; i++)
            {
                if (s.Contains(ForbiddenString[i]))
                {
                    isContain = true;
                }
            }

            return isContain;
        }

        /// <summary>
        /// Returns true at the first of eight characters found: space, !, %, &amp;, #, @, ( or ).
        /// Only these literal characters are tested.
        /// </summary>
        public bool IsNameContainBlankOrSomeOhterSymbol(string s)
        {
            bool isContain = false;
            if (s.Contains(" "))
            {
                isContain = true;
            }
            else if (s.Contains("!"))
            {
                isContain = true;
            }
            else if (s.Contains("%"))
            {
                isContain = true;
            }
            else if (s.Contains("&"))
            {
                isContain = true;
            }
            else if (s.Contains("#"))
            {
                isContain = true;
            }
            else if (s.Contains("@"))
            {
                isContain = true;
            }
            else if (s.Contains("("))
            {
                isContain = true;
            }
            else if (s.Contains(")"))
            {
                isContain = true;
            }

            return isContain;
        }

        /// <summary>
        /// Entries are applied in list order, each replacing every occurrence with "***", so later
        /// entries see text that is already masked: with entries "ab" then "b", "abc" becomes
        /// "***c" and "b" no longer matches.
        /// </summary>
        public string CopeWithForbiddenWord(string s)
        {
            for (int i = 0; i < ForbiddenString.Count; i++)
            {
                if (s.Contains(ForbiddenString[i]))
                {
                    s = s.Replace(ForbiddenString[i], "***");
                }
            }

            return s;
        }
    }

    [System.Serializable]
    public class ForbiddenNameData
    {
        public int ID;

        public string Name;
    }

    /// <summary>
    /// Each row's Type picks the dictionary it is stored in, and its ID becomes the key the
    /// generators draw.
    /// </summary>
    [System.Serializable]
    public class RandomNameData
    {
        public int ID;

        public string Name;

        public int Type;
    }
}
