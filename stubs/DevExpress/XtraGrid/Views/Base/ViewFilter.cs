// Stands in for DevExpress.XtraGrid.Views.Base.ViewFilter: a row filter written in the DevExpress criteria syntax.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ViewFilter
    {
        private readonly BaseView _view;
        private string _nonColumnFilter = "";

        internal ViewFilter(BaseView view)
        {
            _view = view;
        }

        // Supports the forms the code writes: "[Field] = 'text'", "[Field] is not Null", "[Field] is Null",
        // joined by OR (any case) and grouped by parentheses. An empty filter shows every row.
        public string NonColumnFilter
        {
            get { return _nonColumnFilter; }
            set
            {
                _nonColumnFilter = value ?? "";
                // Any other criteria form, such as And, Not, <> or a function, throws
                // FormatException here, where DevExpress reads its whole criteria language.
                Predicate = CriteriaParser.Parse(_nonColumnFilter);
                _view.RefreshData();
            }
        }

        // Takes a function that reads a field of the row; null when there is no filter.
        internal Func<Func<string, object>, bool> Predicate { get; private set; }
    }

    internal class CriteriaParser
    {
        private static readonly Regex Token = new Regex(@"\s*(\(|\)|\[[^\]]*\]|'(?:[^']|'')*'|=|-?\d+(?:\.\d+)?|[A-Za-z]+)");

        private readonly List<string> _tokens = new List<string>();
        private int _position;

        private CriteriaParser(string text)
        {
            int index = 0;
            while (index < text.Length)
            {
                Match match = Token.Match(text, index);
                if (!match.Success || match.Index != index)
                {
                    if (text.Substring(index).Trim().Length == 0)
                    {
                        break;
                    }
                    throw new FormatException("Cannot read the filter: " + text);
                }
                _tokens.Add(match.Groups[1].Value);
                index += match.Length;
            }
        }

        internal static Func<Func<string, object>, bool> Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            CriteriaParser parser = new CriteriaParser(text);
            Func<Func<string, object>, bool> result = parser.ParseOr();
            if (parser._position != parser._tokens.Count)
            {
                throw new FormatException("Cannot read the filter: " + text);
            }
            return result;
        }

        private string Peek()
        {
            return _position < _tokens.Count ? _tokens[_position] : null;
        }

        private string Next()
        {
            string token = Peek();
            if (token == null)
            {
                throw new FormatException("The filter ends too early.");
            }
            _position++;
            return token;
        }

        private bool NextIs(string word)
        {
            if (string.Equals(Peek(), word, StringComparison.OrdinalIgnoreCase))
            {
                _position++;
                return true;
            }
            return false;
        }

        private Func<Func<string, object>, bool> ParseOr()
        {
            Func<Func<string, object>, bool> left = ParseOperand();
            while (NextIs("or"))
            {
                Func<Func<string, object>, bool> first = left;
                Func<Func<string, object>, bool> second = ParseOperand();
                left = row => first(row) || second(row);
            }
            return left;
        }

        private Func<Func<string, object>, bool> ParseOperand()
        {
            if (NextIs("("))
            {
                Func<Func<string, object>, bool> inner = ParseOr();
                if (!NextIs(")"))
                {
                    throw new FormatException("A ')' is missing in the filter.");
                }
                return inner;
            }
            string field = Next();
            if (!field.StartsWith("["))
            {
                throw new FormatException("A [field] was expected in the filter, not " + field);
            }
            field = field.Substring(1, field.Length - 2);
            if (NextIs("is"))
            {
                bool not = NextIs("not");
                if (!NextIs("null"))
                {
                    throw new FormatException("'is' must be followed by Null in the filter.");
                }
                return row => IsNull(row(field)) != not;
            }
            if (!NextIs("="))
            {
                throw new FormatException("Only '=' and 'is [not] Null' are understood in the filter.");
            }
            string literal = Next();
            if (literal.StartsWith("'"))
            {
                literal = literal.Substring(1, literal.Length - 2).Replace("''", "'");
            }
            // Compares text rather than values: the cell's invariant-culture text must equal the
            // literal exactly, so [Qty] = 1.0 misses a value of 1 ("1" is not "1.0"), which
            // DevExpress, comparing numbers as numbers, would match.
            return row => !IsNull(row(field)) && Convert.ToString(row(field), CultureInfo.InvariantCulture) == literal;
        }

        private static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }
    }
}
