-- Entry module of the "localdata" bundle: LuaBehavManager.DoHotFix runs require 'Main'.
-- Hot fixes (xlua.hotfix(CS.<Class>, '<member>', f)) and the tables of Lua windows (a global table
-- named after the window's UIKeyName with OnInit/OnOpen/OnClose/OnUpdate/OnDestroy) belong here.
-- This build ships none of them.

-- LuaBehavManager.ReloadLuaScripts calls ReloadAll: load this module again.
function ReloadAll()
    package.loaded['Main'] = nil
    require 'Main'
end

-- Lua windows of the login flow (A4): create/select hero, announcement
require 'CreateHeroWindow'
require 'AnnouncementPopup'
