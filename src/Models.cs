/*
 * Defines serializable data shapes for a request sent to a server and the reply read back, nested
 * in a Unity component whose Awake publishes itself through a static field; DataResponse wraps one
 * Value.
 */
using System;
using UnityEngine;

/// <summary>
/// Данные сервера генерирующие запросы
/// </summary>
[Serializable] public class Models : MonoBehaviour
{
    /// <summary>
    /// Null until Awake runs; with several instances, the last one to wake is kept.
    /// </summary>
    public static Models models;

    private void Awake()
    {
        models = this;
    }

    /// <summary>
    /// Данные для дела POST запроса
    /// </summary>
    [Serializable] public class DataPost
    {
        public string package;
        public string deviceManufacturer;
        public string deviceModel;
        public string locale;
        public string networkOperator;
        public string simCountry;
        public string simOperator;
        public string user_agent;

        /// <summary>
        /// Only package is set here; every other field stays null until assigned.
        /// </summary>
        public DataPost(string package)
        {
            this.package = package;
        }
    }

    /// <summary>
    /// Данные об ответе сервера
    /// </summary>
    [Serializable] public class DataResponse
    {
        public Value value;

        /// <summary>
        /// Leaves value null.
        /// </summary>
        public DataResponse() { }

        public DataResponse(Value value)
        {
            this.value = value;
        }
    }

    /// <summary>
    /// Ключевые данные ответа сервера
    /// </summary>
    [Serializable] public class Value
    {
        public int bid;

        public string adr;

        public bool res;

        public string rej;

        public Value() { }

        /// <summary>
        /// rej is set by no constructor and stays null unless assigned directly.
        /// </summary>
        public Value(int bid, string adr, bool res)
        {
            this.bid = bid;
            this.adr = adr;
            this.res = res;
        }
    }
}
