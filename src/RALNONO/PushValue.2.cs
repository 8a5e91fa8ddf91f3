using RALNONO;

namespace RALNONO
{
}
