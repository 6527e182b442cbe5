/*
 * Defines a class holding only a private nested enum of four values.
 */
namespace Garaj
{
    class Araba
    {
        private enum RotBalans { SagOn, SolOn, SagArka, SolArka};
    }
}
