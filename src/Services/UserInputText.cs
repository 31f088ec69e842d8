/*
 * Supplies text through a shared interface. One implementation offers a fixed list of choices plus
 * a current text, and the other holds free text and offers no choices. Callers read or set Text
 * and ask GetAvailableValues for candidates.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZWTraffic.Base.Services
{
    public interface ITextsProvider
    {
        string Text { get; set; }

        IEnumerable<string> GetAvailableValues();
    }


    public class TextSelectorFromList : ITextsProvider
    {
        public TextSelectorFromList(List<string> values)
        {
            // AsReadOnly wraps the caller's list without copying it, so later changes to that list
            // show through Values.
            Values = values.AsReadOnly();
        }

        public TextSelectorFromList(List<string> values, string initialValue)
            :this(values)
        {
            // Text is not checked against Values, so the initial value need not be one of the
            // choices.
            Text = initialValue;
        }

        public IReadOnlyList<string> Values { get; }

        public string Text { get; set; }

        public IEnumerable<string> GetAvailableValues()
        {
            return Values;
        }
    }

    public class UserInputText : ITextsProvider
    {
        public UserInputText(string defaultValue = "")
        {
            Text = defaultValue;
        }

        public string Text { get; set; }

        public IEnumerable<string> GetAvailableValues()
        {
            return Enumerable.Empty<string>();
        }
    }
}
