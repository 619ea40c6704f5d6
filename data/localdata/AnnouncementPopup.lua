-- 公告弹窗：显示 AnnouncementManager 读到的公告（进入游戏时由服务器随 selectHero 下发）。
AnnouncementPopup = {}

local root = nil

local function Child(name)
    return CS.FensaVel.UI.MMUIHelper.FindDeepChild(root, name).gameObject
end

function AnnouncementPopup.OnOpen(hash, windowInfo)
    root = windowInfo.WindowObject
    local announcement = CS.IxdeZo.Data.AnnouncementManager.Instance
    Child('label_title'):GetComponent(CS.UILabel.UnderlyingSystemType).text = announcement.AnnouncementTitle or ''
    Child('label_content'):GetComponent(CS.UILabel.UnderlyingSystemType).text = announcement.AnnouncementContent or ''
    CS.UIEventListener.Get(Child('btn_close')).onClick = function(go)
        CS.FensaVel.UI.MMUIManager.Instance:CloseWindow('AnnouncementPopup')
    end
end
