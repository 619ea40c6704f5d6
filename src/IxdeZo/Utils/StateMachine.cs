/*
 * Drives enum-keyed states from Update calls, using five maps filled by the setup methods:
 * transitions per source state, prioritized checks, keep conditions, and enter and leave actions.
 * Every change goes through ChangeTo, which runs the old state's leave, assigns State, runs the
 * transition's action, then runs the new state's enter. A state without a check has priority 0 and
 * never passes, so it can be reached only through ForceState or by assigning State.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace IxdeZo.Utils
{
    /// <summary>
    /// 以枚举为状态的小状态机。只允许 OpenTransition 打开过的转换；每个状态可以有进入检查(带优先级)、
    /// 保持条件、进入和离开事件。Update 每帧一次：
    /// 1. 从当前状态可达、优先级高于当前状态的检查按优先级从高到低执行，第一个成立的就转过去（打断）；
    /// 2. 否则当前状态有保持条件且成立就留下；
    /// 3. 否则其余可达状态按优先级从高到低检查，第一个成立的转过去；都不成立则留在原状态。
    /// 检查函数可以带副作用（比如开始移动），所以一次 Update 里一旦有检查成立就不再检查后面的。
    /// </summary>
    public class StateMachine<T> where T : struct
    {
        private class Transition
        {
            public T To;
            public Action OnTransition;
        }

        private class CheckEvent
        {
            public Func<bool> Check;
            public int Priority;
        }

        private readonly Dictionary<T, List<Transition>> transitions = new Dictionary<T, List<Transition>>();
        private readonly Dictionary<T, CheckEvent> checks = new Dictionary<T, CheckEvent>();
        private readonly Dictionary<T, Func<bool>> keeps = new Dictionary<T, Func<bool>>();
        private readonly Dictionary<T, Action> enters = new Dictionary<T, Action>();
        private readonly Dictionary<T, Action> leaves = new Dictionary<T, Action>();

        /// <summary>状态机所在的对象（调用者记下，状态机本身不用）</summary>
        public GameObject ParentGO { get; set; }

        /// <summary>当前状态；直接赋值不触发任何事件（用于初始状态）</summary>
        public T State { get; set; }

        /// <summary>不管转换是否打开都切到该状态：先离开当前状态，再进入新状态</summary>
        public T ForceState
        {
            // This skips the open-transition rules and the checks, but it still runs the leave and
            // enter events.
            set { ChangeTo(value, null); }
        }

        public void Clear()
        {
            // Clear removes every rule but leaves State as it is.
            transitions.Clear();
            checks.Clear();
            keeps.Clear();
            enters.Clear();
            leaves.Clear();
        }

        public void OpenTransition(T from, T to)
        {
            OpenTransition(from, to, null);
        }

        public void OpenTransition(T from, T to, Action onTransition)
        {
            List<Transition> list;
            if (!transitions.TryGetValue(from, out list))
            {
                list = new List<Transition>();
                transitions[from] = list;
            }
            // Reopening the same pair replaces its action instead of adding a duplicate, and the
            // new entry moves to the end of the list.
            list.RemoveAll(t => EqualityComparer<T>.Default.Equals(t.To, to));
            list.Add(new Transition { To = to, OnTransition = onTransition });
        }

        public void SetCheckEvent(T state, Func<bool> check, int priority)
        {
            checks[state] = new CheckEvent { Check = check, Priority = priority };
        }

        public void SetKeepEvent(T state, Func<bool> keep)
        {
            keeps[state] = keep;
        }

        public void SetEnterEvent(T state, Action enter)
        {
            enters[state] = enter;
        }

        public void SetLeaveEvent(T state, Action leave)
        {
            leaves[state] = leave;
        }

        public void Update()
        {
            List<Transition> list;
            // A state with no outgoing transitions is final for Update, and its keep condition is
            // not consulted.
            if (!transitions.TryGetValue(State, out list) || list.Count == 0)
            {
                return;
            }
            int current = Priority(State);
            // 按优先级从高到低排列可达状态（同优先级保持打开的顺序）
            List<Transition> ordered = new List<Transition>(list);
            // Targets are checked in descending priority, so targets at 5, 0 and 3 are checked as
            // 5, 3, 0.
            ordered.Sort((a, b) => Priority(b.To).CompareTo(Priority(a.To)));

            foreach (Transition t in ordered)
            {
                // Only targets strictly above the current priority may interrupt. With a current
                // priority of 3, a target at 5 is checked here but one at 3 is not.
                if (Priority(t.To) > current && Passes(t.To))
                {
                    ChangeTo(t.To, t.OnTransition);
                    return;
                }
            }
            Func<bool> keep;
            // A keep condition that returns true blocks every equal or lower target for this call.
            if (keeps.TryGetValue(State, out keep) && keep())
            {
                return;
            }
            foreach (Transition t in ordered)
            {
                // The second pass reaches targets at equal or lower priority, including unchecked
                // ones at 0, which never pass.
                if (Priority(t.To) <= current && Passes(t.To))
                {
                    ChangeTo(t.To, t.OnTransition);
                    return;
                }
            }
        }

        private int Priority(T state)
        {
            CheckEvent check;
            return checks.TryGetValue(state, out check) ? check.Priority : 0;
        }

        private bool Passes(T state)
        {
            CheckEvent check;
            // A check registered with a null function never passes, but its priority still affects
            // ordering.
            return checks.TryGetValue(state, out check) && check.Check != null && check.Check();
        }

        private void ChangeTo(T to, Action onTransition)
        {
            Action leave;
            // Leave runs while State still holds the old value, so a leave action can read it.
            if (leaves.TryGetValue(State, out leave) && leave != null)
            {
                leave();
            }
            // State changes before onTransition and enter run, so both of them see the new state.
            State = to;
            if (onTransition != null)
            {
                onTransition();
            }
            Action enter;
            if (enters.TryGetValue(to, out enter) && enter != null)
            {
                enter();
            }
        }
    }
}
