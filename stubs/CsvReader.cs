// Stand-in for LumenWorks' CsvReader (the LumenWorksCsvReader package is not served here):
// a small CSV reader with the members the program uses. Fields are separated by commas; a field
// in double quotes may hold commas, line breaks and doubled quotes ("").
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv
{
    public class CsvReader : IDisposable
    {
        private TextReader _Reader;
        private string[] _Headers = new string[0];
        private List<string> _Fields = new List<string>();

        public CsvReader(TextReader reader, bool hasHeaders)
        {
            _Reader = reader;

            if (hasHeaders && ReadRecord())
            {
                _Headers = _Fields.ToArray();
            }
        }

        public string[] GetFieldHeaders()
        {
            return _Headers;
        }

        public string this[int field]
        {
            get
            {
                if (field < _Fields.Count)
                {
                    return _Fields[field];
                }

                return "";
            }
        }

        public bool ReadNextRecord()
        {
            return ReadRecord();
        }

        private bool ReadRecord()
        {
            _Fields.Clear();

            if (_Reader.Peek() < 0)
            {
                return false;
            }

            StringBuilder field = new StringBuilder();
            bool quoted = false;

            while (true)
            {
                int c = _Reader.Read();

                if (quoted)
                {
                    if (c < 0)
                    {
                        break;
                    }
                    else if (c == '"')
                    {
                        if (_Reader.Peek() == '"')
                        {
                            field.Append('"');
                            _Reader.Read();
                        }
                        else
                        {
                            quoted = false;
                        }
                    }
                    else
                    {
                        field.Append((char)c);
                    }
                }
                else if (c == '"')
                {
                    quoted = true;
                }
                else if (c == ',')
                {
                    _Fields.Add(field.ToString());
                    field.Clear();
                }
                else if (c == '\r' || c == '\n' || c < 0)
                {
                    if (c == '\r' && _Reader.Peek() == '\n')
                    {
                        _Reader.Read();
                    }
                    break;
                }
                else
                {
                    field.Append((char)c);
                }
            }

            _Fields.Add(field.ToString());

            return true;
        }

        public void Dispose()
        {
            _Reader.Dispose();
        }
    }
}
