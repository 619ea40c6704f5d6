/*
 * Routes string-typed events to registered MessageDelegate handlers. AddListener and
 * RemoveListener maintain BindingList, which holds one handler list per event type. All three
 * CastEvent overloads end in the Hashtable overload, which calls every handler registered for that
 * type, in registration order, with the key name and payload. A type must have had a listener
 * added at least once before it is cast, or an error is logged and nothing runs.
 */
using XLua;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using FensaVel;

namespace IxdeZo.Data
{
    [LuaCallCSharp(GenFlag.No)]
    [Hotfix(HotfixFlag.Stateless)]
    public class MessageManager : Singleton<MessageManager>
    {
        /// <summary>
        /// Maps each event type to its handlers. A type's list is created on its first AddListener
        /// and stays in the map even after its last handler is removed.
        /// </summary>
        public Dictionary<string, List<MessageDelegate>> BindingList;

        public MessageManager()
        {
            BindingList = new Dictionary<string, List<MessageDelegate>>();
        }

        /// <summary>
        /// 添加监听消息
        /// </summary>
        /// <param name="newListener">New listener.</param>
        /// <param name="type">事件类型.</param>
        public void AddListener(MessageDelegate newListener, string type = "default")
        {
            if (!BindingList.ContainsKey(type))
            {
                BindingList.Add(type, new List<MessageDelegate>());
            }
            AddToList(BindingList[type], newListener);
        }

        /// <summary>
        /// 移除某一个监听.
        /// </summary>
        /// <param name="listener">Listener.</param>
        /// <param name="type">事件类型.</param>
        public void RemoveListener(MessageDelegate listener, string type = "default")
        {
            // Removing a listener from a type that was never registered does nothing.
            if (BindingList.ContainsKey(type))
            {
                RemoveFromList(BindingList[type], listener);
            }
        }

        /// <summary>
        /// 发送消息事件.
        /// </summary>
        /// <param name="keyName">Key name.</param>
        /// <param name="hash">Hash.</param>
        /// <param name="type">Type.</param>
        public void CastEvent(string type, string keyName, Hashtable hash)
        {
            // A type whose list has been emptied passes this check, so casting it runs no handlers
            // and logs nothing. Only types that were never registered reach the error.
            if (!BindingList.ContainsKey(type))
            {
                Debug.LogError("no listener for type : " + type);
                return;
            }
            List<MessageDelegate> handlerList = BindingList[type];
            // Count is read on each pass, so a handler added during dispatch is also called in
            // this same cast.
            for (int i = 0; i < handlerList.Count; i++)
            {
                handlerList[i](keyName, hash);
            }
        }

        /// <summary>
        /// 发送消息事件.
        /// </summary>
        /// <param name="type">Type.</param>
        public void CastEvent(string type, string keyName)
        {
            // The payload's oldValue and newValue entries are both null, so handlers that read
            // those keys get the same Hashtable shape as from the four-argument overload.
            Hashtable hs = FensaVel.UI.MMUIHelper.Hash("oldValue", null, "newValue", null);
            CastEvent(type, keyName, hs);
        }

        /// <summary>
        /// 发送消消息事件
        /// </summary>
        /// <param name="type"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        /// <param name="keyName"></param>
        public void CastEvent(string type, object oldValue, object newValue, string keyName)
        {
            Hashtable hs = FensaVel.UI.MMUIHelper.Hash("oldValue", oldValue, "newValue", newValue);
            CastEvent(type, keyName, hs);
        }

        /// <summary>
        /// 增加监听
        /// </summary>
        /// <param name="list"></param>
        /// <param name="newDelegate"></param>
        private void AddToList(List<MessageDelegate> list, MessageDelegate newDelegate)
        {
            // Null delegates and delegates already in the list are ignored, so a handler
            // registered twice is still called only once per cast.
            if ((!list.Contains(newDelegate)) && newDelegate != null)
            {
                list.Add(newDelegate);
            }
        }

        /// <summary>
        /// 移除监听
        /// </summary>
        /// <param name="list"></param>
        /// <param name="existedDelegate"></param>
        private void RemoveFromList(List<MessageDelegate> list, MessageDelegate existedDelegate)
        {
            if (list.Contains(existedDelegate))
            {
                list.Remove(existedDelegate);
            }
        }
    }
}
