-- Entry module of the "localdata" bundle: LuaBehavManager.DoHotFix runs require 'Main'.
-- Hot fixes (xlua.hotfix(CS.<Class>, '<member>', f)) and the Lua windows (a global table named after
-- the window's UIKeyName with OnInit/OnOpen/OnClose/OnUpdate/OnDestroy) are loaded from here.

-- Lua windows of the login flow: create/select hero, announcement
local modules = { 'CreateHeroWindow', 'AnnouncementPopup', 'NormalMessagePopup' }
for _, name in ipairs(modules) do
    require(name)
end

-- LuaBehavManager.ReloadLuaScripts calls ReloadAll: load these modules and this one again.
function ReloadAll()
    for _, name in ipairs(modules) do
        package.loaded[name] = nil
    end
    package.loaded['Main'] = nil
    require 'Main'
end
