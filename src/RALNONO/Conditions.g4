grammar Conditions;

// Condition/expression language of the skill and guide scripts (RALNONO.ConditionsVisitor).
// Rebuilt from ConditionsParser.cs/ConditionsLexer.cs; generate with the Antlr4.CodeGenerator 4.6.6 tool:
//   java -jar antlr4-csharp-4.6.6-complete.jar -Dlanguage=CSharp_v4_5 -visitor -package RALNONO Conditions.g4
// The older tool that made the parser listed the prefix alternative first and gave it precedence 9,
// and did not treat 'if (e) e' as a prefix alternative; '<p=9>' and '(expression)' keep that ATN.

expression
    : SUB (expression<p=9>)                                     # subExpr
    | NUMBER                                                    # number
    | LEFT_PAREN NUMBER ',' NUMBER ',' NUMBER RIGHT_PAREN       # vector3
    | VARIABLE LEFT_PAREN expression (',' expression)* RIGHT_PAREN # function
    | '{' expression (',' expression)* '}'                      # array
    | STRING                                                    # string
    | 'false'                                                   # logicalFalse
    | 'true'                                                    # logicalTrue
    | VARIABLE                                                  # variable
    | expression PTR VARIABLE                                   # member
    | expression op=(MUL | DIV | MOD) expression                # mulDiv
    | expression op=(SUB | ADD) expression                      # addSub
    | LEFT_PAREN expression RIGHT_PAREN                         # paren
    | expression op=ASSIGN expression                           # logicalAssign
    | expression op=(EQUAL | NOT_EQUAL | GREATE_THAN | LESS_THAN | LESS_EQUAL_THAN | GREATE_EQUAL_THAN) expression # logicalOp
    | expression op=(LOGICAL_AND | LOGICAL_OR | LOGICAL_NOT) expression # logicalAndOrNot
    | IF LEFT_PAREN expression RIGHT_PAREN (expression)          # logicalCondition
    ;

// '{' ',' '}' were implicit literal tokens (T__2=1, T__1=2, T__0=3).
T__2 : '{' ;
T__1 : ',' ;
T__0 : '}' ;
WS : [ \t\r\n]+ -> skip ;
TRUE : 'true' ;
FALSE : 'false' ;
GREATE_THAN : '>' ;
GREATE_EQUAL_THAN : '>=' ;
LESS_THAN : '<' ;
LESS_EQUAL_THAN : '<=' ;
EQUAL : '==' ;
NOT_EQUAL : '!=' ;
LOGICAL_AND : '&&' ;
LOGICAL_OR : '||' ;
ADD : '+' ;
SUB : '-' ;
MUL : '*' ;
DIV : '/' ;
MOD : '%' ;
PTR : '.' ;
ASSIGN : '=' ;
LOGICAL_NOT : '!' ;
LEFT_PAREN : '(' ;
RIGHT_PAREN : ')' ;
IF : 'if' ;
STRING : '"' ~["]* '"' | '\'' ~[']* '\'' ;
VARIABLE : [a-zA-Z_] [a-zA-Z_0-9]* ;
NUMBER : [0-9]+ ('.' [0-9]+)? ;
