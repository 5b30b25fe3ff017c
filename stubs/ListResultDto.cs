// Stand-in for ABP's ListResultDto<T>.
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos;

public class ListResultDto<T>
{
    public IReadOnlyList<T> Items { get; set; }
}
