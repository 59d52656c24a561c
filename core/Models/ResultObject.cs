namespace Portal.Lannorel.User.Core.Models
{
    /// <summary>
    /// The envelope every back-end reply comes in: "001" in ResultCode means success.
    /// </summary>
    public class ResultObject<T>
    {
        public string ResultCode { get; set; }
        public string Message { get; set; }
        public T ResultData { get; set; }
    }

    /// <summary>
    /// The number a back end answers for a write, such as the id of a new record.
    /// </summary>
    public class ResultInt
    {
        public int Result { get; set; }
    }

    /// <summary>
    /// The credentials a request carries to the back end.
    /// </summary>
    public class BaseAuth
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
    }
}
