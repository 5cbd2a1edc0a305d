/*
 * Declares an internal class with no members and no interface.
 */
using SolvoVio.Common.Models.Requests;
using Mivetia;

namespace SolvoVio.Common.Services
{
    class RechargementService
    {

    }
}
