/*
 * Exposes one static scene graph reference shared across the whole program.
 */
using AxSolraLio;
using ACSG;

namespace Avanti
{
    public static class SharedVariables
    {
        public static CSG CSceneGraph;
    }
}
