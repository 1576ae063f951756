// Stand-in for the DALVIRIX service: an in-memory table of DTOs keyed by their string Id.
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalvirixServer
{
    /// <summary>
    /// Rows of one DTO type; ids are new GUID strings.
    /// </summary>
    public class Table<T> where T : class, new()
    {
        private static readonly PropertyInfo IdProperty = typeof(T).GetProperty("Id");
        private readonly List<T> _rows = new List<T>();
        private readonly string _name;

        public Table(string name)
        {
            _name = name;
        }

        public IEnumerable<T> Rows => _rows;

        public T Find(string id) => _rows.FirstOrDefault(r => (string)IdProperty.GetValue(r) == id);

        public T Get(string id) => Find(id) ?? throw ApiError.NotFound($"{_name}不存在。");

        public T Add(T row)
        {
            IdProperty.SetValue(row, Guid.NewGuid().ToString());
            _rows.Add(row);
            return row;
        }

        /// <summary>
        /// Copies the fields of values that T also has onto the row of the id, or onto a new row
        /// when the id is blank; an unknown id is a 404.
        /// </summary>
        public T Save(string id, object values)
        {
            var row = string.IsNullOrEmpty(id) ? Add(new T()) : Get(id);
            id = (string)IdProperty.GetValue(row);
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(values), row);
            IdProperty.SetValue(row, id);
            return row;
        }

        public string Delete(string id)
        {
            _rows.Remove(Get(id));
            return id;
        }

        /// <summary>
        /// Deletes the rows of the ids and answers how many there were; unknown ids are passed over.
        /// </summary>
        public int DeleteAll(IEnumerable<string> ids)
        {
            var set = new HashSet<string>(ids ?? Enumerable.Empty<string>());
            return _rows.RemoveAll(r => set.Contains((string)IdProperty.GetValue(r)));
        }
    }
}
