/*
 * Routes messages between publishers and subscribers through one process-wide dictionary that maps
 * an event name to a combined Action<T> delegate. Subscribe and Unsubscribe edit that dictionary
 * under one shared lock. Publish takes the lock only to read the delegate, then calls each
 * subscriber outside it. While a name has subscribers it is bound to one payload type: a
 * mismatched Subscribe throws, a mismatched Publish is logged and skipped, and a mismatched
 * Unsubscribe does nothing.
 */
using System;
using System.Collections.Generic;

namespace DALVIRIX.Common.EventBus
{
    public static class EventBus
    {
        // 存储事件名及其对应的委托
        private static readonly Dictionary<string, Delegate> _eventDict = new Dictionary<string, Delegate>();

        // 线程锁对象，保证多线程操作成员的安全性
        private static readonly object _lockObj = new object();

        /// <summary>
        /// 订阅者：注册事件监听
        /// </summary>
        /// <typeparam name="T">传递的数据类型</typeparam>
        /// <param name="eventName">事件名称</param>
        /// <param name="handler">回调方法</param>
        public static void Subscribe<T>(string eventName, Action<T> handler)
        {
            if (handler == null) return;

            // 加锁：确保同一时间只有一个线程修改_eventDict和委托
            lock (_lockObj)
            {
                if (!_eventDict.ContainsKey(eventName))
                {
                    // The null placeholder lets the indexer read below succeed for a new name, and
                    // combining null with the handler yields just the handler.
                    _eventDict[eventName] = null;
                }

                // 类型校验
                Delegate existingDelegate = _eventDict[eventName];
                // An empty entry accepts any T; otherwise the registered delegate type must equal
                // Action<T> exactly.
                if (existingDelegate != null && existingDelegate.GetType() != typeof(Action<T>))
                {
                    throw new Exception($"事件 '{eventName}' 已被注册为不同的类型: {existingDelegate.GetType().Name}，无法注册为 Action<{typeof(T).Name}>");
                }

                // Subscribing the same handler twice adds it twice, so it runs twice per Publish.
                _eventDict[eventName] = (Action<T>)_eventDict[eventName] + handler;
            }
        }

        /// <summary>
        /// 发布者：发布事件 (Fire and Forget)
        /// </summary>
        /// <typeparam name="T">传递的数据类型</typeparam>
        /// <param name="eventName">事件名称</param>
        /// <param name="msg">传递的数据</param>
        public static void Publish<T>(string eventName, T msg)
        {
            Delegate eventDelegate = null;

            // 加锁读取委托：避免其他线程同时修改委托，保证读取到有效委托
            lock (_lockObj)
            {
                if (_eventDict.TryGetValue(eventName, out var eventValue))
                {
                    // Delegates are immutable, so this reference stays a stable snapshot even if
                    // another thread subscribes or unsubscribes during the calls below.
                    eventDelegate = eventValue;
                }
            }

            // 类型安全转换：确保订阅与发布类型一致
            if (eventDelegate != null)
            {
                // The 'is' test honours contravariance, so subscribers registered as
                // Action<object> also receive Publish<string>.
                if (eventDelegate is Action<T> action)
                {
                    // 依次执行所有订阅方法（单个异常不影响其他订阅者）
                    foreach (Action<T> invoker in action.GetInvocationList())
                    {
                        try
                        {
                            invoker(msg);
                        }
                        catch (Exception ex)
                        {
                            Tool.LogTool.Error($"EventBus Error on {eventName}: {ex.Message}");
                        }
                    }
                }
                else
                {
                    Tool.LogTool.Error($"EventBus Type Mismatch: Event '{eventName}' expects {eventDelegate.GetType().Name} but published with {typeof(T).Name}");
                }
            }
        }

        /// <summary>
        /// 退订事件 (可选，防止内存泄漏)
        /// </summary>
        public static void Unsubscribe<T>(string eventName, Action<T> handler)
        {
            lock (_lockObj)
            {
                if (_eventDict.TryGetValue(eventName, out var eventValue))
                {
                    if (eventValue is Action<T> eventAction)
                    {
                        // Delegate subtraction removes the last matching occurrence, and a handler
                        // that was never subscribed leaves the list unchanged.
                        var temp = eventAction - handler;

                        // Dropping the key when no handlers remain frees the name, so a later
                        // Subscribe may bind it to a different payload type.
                        if (temp == null)
                        {
                            _eventDict.Remove(eventName);
                        }
                        else
                        {
                            _eventDict[eventName] = temp;
                        }
                    }
                }
            }
        }
    }
}
