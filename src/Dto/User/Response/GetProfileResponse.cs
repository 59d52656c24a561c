/*
 * Holds a user's profile for a response: names, phones, gender, birthday, email, addresses, join
 * date and active flag.
 */
using System;

namespace Portal.Lannorel.User.Application.Dto.User.Response
{
    public class GetProfileResponse
    {
        public int ProfileId { get; set; }
        public string Code { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string PrimaryPhone { get; set; }
        public string SecondsPhone { get; set; }
        public int Gender { get; set; }
        /// <summary>
        /// BirthDay is a non-nullable DateTime, so an unset value reads as DateTime.MinValue;
        /// JoinDate, by contrast, is plain text.
        /// </summary>
        public DateTime BirthDay { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string JoinDate { get; set; }
        public bool IsActive { get; set; }
    }
}
