-- 确认框（MessageHelper.ShowNormalMessage 等）：参数 content、yesText（可选）、action_yes、action_no（可选）。
-- 点“确定”或“取消”先关闭窗口，再执行对应的动作。
NormalMessagePopup = {}

local root = nil

local function Child(name)
    return CS.FensaVel.UI.MMUIHelper.FindDeepChild(root, name).gameObject
end

local function Label(name)
    return Child(name):GetComponent(CS.UILabel.UnderlyingSystemType)
end

local function Answer(action)
    CS.FensaVel.UI.MMUIManager.Instance:CloseWindow('NormalMessagePopup')
    if action ~= nil then
        action()
    end
end

function NormalMessagePopup.OnOpen(hash, windowInfo)
    root = windowInfo.WindowObject
    local yes = hash['action_yes']
    local no = hash['action_no']
    Label('label_content').text = hash['content'] or ''
    Label('label_yes').text = hash['yesText'] or '确定'
    CS.UIEventListener.Get(Child('btn_yes')).onClick = function(go) Answer(yes) end
    CS.UIEventListener.Get(Child('btn_no')).onClick = function(go) Answer(no) end
end
