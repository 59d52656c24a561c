using System.Text;

namespace Portal.Lannorel.User.Core.LoggingBuilder
{
    /// <summary>
    /// Collects the lines of one log entry.
    /// </summary>
    public class LoggingBuilder
    {
        private readonly StringBuilder _lines = new StringBuilder();

        public void AppendLine(string line) => _lines.AppendLine(line);

        public override string ToString() => _lines.ToString();
    }
}
