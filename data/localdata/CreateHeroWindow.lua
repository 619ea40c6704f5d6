-- 创建/选择英雄窗口（登录成功后打开）：
--   heroList/slot_1..4  已有的英雄，点击即选择该英雄进入游戏
--   createPanel         职业按钮 btn_<职业>、名字输入 inputName、随机名字 btn_random、创建 btn_create
-- 名字为空、含空格或特殊符号、含敏感词时不发送创建请求。
CreateHeroWindow = {}

local HeroTypes = { 'Warrior', 'Knight', 'Archer', 'Mage' }
local TypeNames = { Warrior = '战士', Knight = '骑士', Archer = '弓手', Mage = '法师' }

local root = nil
local selectedType = 'Warrior'

local function Child(name)
    return CS.FensaVel.UI.MMUIHelper.FindDeepChild(root, name).gameObject
end

local function Get(name, cls)
    return Child(name):GetComponent(cls.UnderlyingSystemType)
end

local function OnClick(name, action)
    CS.UIEventListener.Get(Child(name)).onClick = action
end

local function SelectType(heroType)
    selectedType = heroType
    Get('label_type', CS.UILabel).text = TypeNames[heroType]
end

local function CreateHero()
    local names = CS.IxdeZo.Data.RandomNameManager.Instance
    local name = Get('inputName', CS.UIInput).value
    if name == nil or name == '' or names:IsNameContainBlankOrSomeOhterSymbol(name) then
        CS.IxdeZo.Data.MessageHelper.ShowShortMessage('名字不能为空，也不能包含空格或特殊符号')
        return
    end
    if names:IsNameContainForbiddenWord(name) then
        CS.IxdeZo.Data.MessageHelper.ShowShortMessage('名字包含敏感词，请重新输入')
        return
    end
    CS.IxdeZo.Data.AccountManager.Instance:CreateHero(CS.IxdeZo.Data.HeroType[selectedType], name)
end

local function RefreshHeroList()
    local heroes = CS.IxdeZo.User.Me.HeroBaseList
    for i = 1, 4 do
        local slot = Child('slot_' .. i)
        if i <= heroes.Count then
            local hero = heroes[i - 1]
            slot:SetActive(true)
            Get('slot_' .. i, CS.UILabel).text = hero.UserHeroName .. '  Lv.' .. hero.UserHeroLevel .. '  ' .. (TypeNames[hero.HeroType] or hero.HeroType)
            OnClick('slot_' .. i, function(go)
                CS.IxdeZo.Data.AccountManager.Instance:SelectHero(hero)
            end)
        else
            slot:SetActive(false)
        end
    end
    -- 英雄数达到已解锁的栏位数时不能再创建
    Child('createPanel'):SetActive(heroes.Count < CS.IxdeZo.User.Me:GetUnlockedSlotNum())
end

function CreateHeroWindow.OnOpen(hash, windowInfo)
    root = windowInfo.WindowObject
    for _, heroType in ipairs(HeroTypes) do
        OnClick('btn_' .. heroType, function(go) SelectType(heroType) end)
    end
    OnClick('btn_random', function(go)
        Get('inputName', CS.UIInput).value = CS.IxdeZo.Data.RandomNameManager.Instance:GenerateARandomName()
    end)
    OnClick('btn_create', function(go) CreateHero() end)
    SelectType(selectedType)
    RefreshHeroList()
end
