/*
 * Lists six token categories: Operator, Litteral, String, Number, Boolean and Unknown.
 */
namespace RalneTor {
    public enum TokenType {
        Operator,
        Litteral,
        String,
        Number,
        Boolean,
        Unknown
    }
}
