/*
 * Maps connection favourites both ways between the transfer type and its live variant.
 * MemberList.None exempts both maps from the member check that Map runs.
 */
using AutoMapper;
using ZENSANIA.DataTransfer.DTO.Launcher;
using ZENSANIA.LBG3DebugLauncher.Model;

namespace ZENSANIA.LBG3DebugLauncher.Mapper.Profiles
{
    public class SqlConnectionProfile : Profile
    {
        public SqlConnectionProfile()
        {
            CreateMap<ConnectionFavourite, LiveConnectionFavourite>(MemberList.None);
            CreateMap<LiveConnectionFavourite, ConnectionFavourite>(MemberList.None);
        }
    }
}
