/*
 * AutoMapper profile whose constructor registers no mappings, so adding it configures nothing.
 */
using AutoMapper;
using Portal.Lannorel.User.Application.Dto;

namespace Portal.Lannorel.User.Application.Mappers
{
    public sealed class UserMapper : Profile
    {
        public UserMapper()
        {
        }
    }

}
